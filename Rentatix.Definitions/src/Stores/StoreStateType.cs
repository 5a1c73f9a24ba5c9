namespace Rentatix.Definitions.Models.Stores
{
    /// <summary>
    /// The server's State_Id is cast to this type, so the values are numbers, not names.
    /// </summary>
    public enum StoreStateType
    {
        Opened = 0,
        Quebec = 1,
        Ontario = 2,
        NewBrunswick = 3,
        Open = Opened
    }
}

namespace Rentatix.Definitions.Models.Stores
{
    /// <summary>
    /// Which fax numbers a store shows. None is the default; each second name means the same as
    /// the value it is set to.
    /// </summary>
    public enum FaxDisplayType
    {
        None,
        Both,
        Admin,
        Local,
        Hidden = None,
        Default = None,
        Administration = Admin,
        Customer = Local
    }
}

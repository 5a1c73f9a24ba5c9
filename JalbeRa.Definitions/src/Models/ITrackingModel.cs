namespace JalbeRa.Definitions.Models
{
    /// <summary>
    /// Marks an entry that an analytics tracking service can send.
    /// </summary>
    public interface ITrackingModel
    {
    }
}

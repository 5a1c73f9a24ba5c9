namespace Rentatix.Definitions.Models.Stores
{
    /// <summary>
    /// The server's IdMedia is cast to this type.
    /// </summary>
    public enum SocialMediaType
    {
        FACEBOOK = 1
    }
}

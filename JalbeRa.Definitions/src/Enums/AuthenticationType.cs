/*
 * Lists the ways a user can authenticate: none, fingerprint or face.
 */
namespace JalbeRa.Definitions.Enums
{
    public enum AuthenticationType
    {
        None,
        Fingerprint,
        Face
    }
}

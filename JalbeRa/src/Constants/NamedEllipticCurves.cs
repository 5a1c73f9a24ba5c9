/*
 * Holds elliptic curve names as string constants; the cryptography service interface uses P521 as
 * its default curve when generating a key pair.
 */
namespace JalbeRa.Constants
{
    public static class NamedEllipticCurves
    {
        public const string P192 = "SecP192r1";
        public const string P224 = "SecP224r1";
        public const string P256 = "SecP256r1";
        public const string P384 = "SecP384r1";
        public const string P521 = "SecP521r1";
    }
}

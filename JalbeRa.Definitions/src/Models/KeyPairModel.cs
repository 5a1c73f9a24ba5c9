/*
 * Holds a public and private key as strings. The parameterless constructor allows code to set the
 * properties after creating the object.
 */
namespace JalbeRa.Definitions.Models
{
    public class KeyPairModel
    {
        public KeyPairModel() { }

        public KeyPairModel(string publicKey, string privateKey)
        {
            PublicKey = publicKey;
            PrivateKey = privateKey;
        }

        public string PublicKey { get; set; }
        public string PrivateKey { get; set; }
    }
}

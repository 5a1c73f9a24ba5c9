/*
 * Creates EC key pairs on a named curve and signs data with a stored private key. Keys travel as
 * hex strings, so the private key from AsymmetricGetKey can be passed straight back to Sign.
 */
using JalbeRa.Constants;
using JalbeRa.Definitions.Models;
using System;
using System.Security.Cryptography;
using System.Text;

namespace JalbeRa.Services.Implementations
{
    /// <summary>
    /// Elliptic-curve keys and ECDSA signatures. The public key is the hex of its
    /// SubjectPublicKeyInfo, the private key the hex of its PKCS#8 form; a signature is the
    /// Base64 of the ECDSA (SHA-256) signature.
    /// </summary>
    public class EcCryptographyService : ICryptographyService
    {
        public KeyPairModel AsymmetricGetKey(string namedCurve = NamedEllipticCurves.P521)
        {
            // The using block disposes the key object once both exports are done.
            using (var ecdsa = ECDsa.Create(GetCurve(namedCurve)))
            {
                return new KeyPairModel(
                    ToHex(ecdsa.ExportSubjectPublicKeyInfo()),
                    ToHex(ecdsa.ExportPkcs8PrivateKey()));
            }
        }

        /// <summary>
        /// Text is signed as its UTF-8 bytes, so a verifier must encode the same string the same
        /// way.
        /// </summary>
        public string Sign(string data, string privateKey) => Sign(Encoding.UTF8.GetBytes(data), privateKey);

        public string Sign(byte[] data, string privateKey)
        {
            using (var ecdsa = ECDsa.Create())
            {
                // The PKCS#8 blob carries its own curve, so the ECDsa created without parameters
                // takes the imported key's curve. The count of bytes read is discarded.
                ecdsa.ImportPkcs8PrivateKey(FromHex(privateKey), out _);
                return Convert.ToBase64String(ecdsa.SignData(data, HashAlgorithmName.SHA256));
            }
        }

        private static ECCurve GetCurve(string namedCurve)
        {
            switch (namedCurve)
            {
                case NamedEllipticCurves.P256:
                    return ECCurve.NamedCurves.nistP256;
                case NamedEllipticCurves.P384:
                    return ECCurve.NamedCurves.nistP384;
                case NamedEllipticCurves.P521:
                    return ECCurve.NamedCurves.nistP521;
                default:
                    // Any name other than the three constants is lowercased and passed to the
                    // friendly-name curve lookup.
                    return ECCurve.CreateFromFriendlyName(namedCurve.ToLowerInvariant());
            }
        }

        private static string ToHex(byte[] bytes)
        {
            // Each byte becomes two lowercase hex digits, so byte 10 becomes "0a" and the string
            // is twice the byte length.
            var builder = new StringBuilder(bytes.Length * 2);
            foreach (var b in bytes)
                builder.Append(b.ToString("x2"));
            return builder.ToString();
        }

        private static byte[] FromHex(string hex)
        {
            // Each byte reads two characters, so a 6-character string gives 3 bytes.
            var bytes = new byte[hex.Length / 2];
            for (var i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}

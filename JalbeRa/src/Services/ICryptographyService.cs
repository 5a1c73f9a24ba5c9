using JalbeRa.Constants;
using JalbeRa.Definitions.Models;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a cryptography service.
    /// </summary>
    public interface ICryptographyService
    {
        /// <summary>
        /// Generates using Elliptic Curve Cryptography a key pair.
        /// </summary>
        /// <param name="namedCurve">The type of key needed. Defaults to <see cref="NamedEllipticCurves.P521"/></param>
        /// <returns>The hex key pair.</returns>
        KeyPairModel AsymmetricGetKey(string namedCurve = NamedEllipticCurves.P521);

        /// <summary>
        /// Signs a string using private key of key pair..
        /// </summary>
        /// <param name="data">The data to sign.</param>
        /// <param name="privateKey">The private key of a signer.</param>
        /// <returns>The signature.</returns>
        string Sign(string data, string privateKey);

        /// <summary>
        /// Signs data using private key of key pair.
        /// </summary>
        /// <param name="data">The data to sign.</param>
        /// <param name="privateKey">The private key of a signer.</param>
        /// <returns>The signature.</returns>
        string Sign(byte[] data, string privateKey);
    }
}

/*
 * Holds a JWT string returned by the API.
 */
namespace Rentatix.Gateway.API.Gateways.Implementations
{
    public class JwtResponse
    {
        public string Jwt { get; set; }
    }
}

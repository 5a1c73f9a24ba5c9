using System;
using System.Linq;
using System.Text;
using Newtonsoft.Json.Linq;
using Rentatix.Application.Services.Authentication;

namespace Rentatix.Application.Helpers
{
    public static class SsoHelper
    {
        /// <summary>
        /// Reads the claims of the identity token's payload into a user context. The e-mail comes
        /// from "email", or from the first of "emails" when the identity service sends a list.
        /// </summary>
        public static UserContext ParseIdToken(string idToken)
        {
            var payload = idToken.Split('.')[1].Replace('-', '+').Replace('_', '/');
            payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
            var claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));

            var userContext = claims.ToObject<UserContext>();
            userContext.Email = (string)claims["email"] ?? claims["emails"]?.Values<string>().FirstOrDefault();
            userContext.Locale = (string)claims["locale"];
            return userContext;
        }
    }
}

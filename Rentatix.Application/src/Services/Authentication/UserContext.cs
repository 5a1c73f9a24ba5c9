/*
 * Holds the signed-in user's identity and session state. Newtonsoft.Json maps the sub, name,
 * given_name and family_name keys to UserId, Name, FirstName and LastName; the other properties
 * keep their own names.
 */
using System;
using Newtonsoft.Json;

namespace Rentatix.Application.Services.Authentication
{
    public class UserContext
    {
        [JsonProperty("sub")]
        public Guid UserId { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("given_name")]
        public string FirstName { get; set; }

        [JsonProperty("family_name")]
        public string LastName { get; set; }

        public string Email { get; set; }
        public string Gender { get; set; }
        public string Locale { get; set; }
        public bool IsLoggedOn { get; set; }
        public string Token { get; set; }
    }
}

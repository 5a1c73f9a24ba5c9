/*
 * Latest-version reply: an authorization string, a status code kept as text, and an integer
 * version.
 */
using Newtonsoft.Json;
using System;

namespace Rentatix.Gateway.APIClient.Models
{
    public class LatestVersionResponseModel
    {
        [JsonProperty("authorization")]
        public string Authorization { get; set; }

        [JsonProperty("status_code")]
        public string StatusCode { get; set; }

        [JsonProperty("version")]
        public int Version { get; set; }
    }
}

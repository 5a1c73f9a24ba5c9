/*
 * Request body for creating a biometric challenge, filled once through the constructor with the
 * user, device and application identifiers.
 */
using System;

namespace Rentatix.Gateway.APIClient.Models.Biometric
{
    public class CreateChallengeArgsModel
    {
        public CreateChallengeArgsModel(string userId, string deviceId, string appId)
        {
            UserId = userId;
            DeviceId = deviceId;
            ApplicationId = appId;
        }

        public string UserId { get; set; }
        public string DeviceId { get; set; }
        public string ApplicationId { get; set; }
    }
}

/*
 * Maps the returned challenge identifier and its Base64 challenge text to CreateChallengeModel
 * without decoding the Base64.
 */
using Rentatix.Definitions.Models.Biometric;

namespace Rentatix.Gateway.APIClient.Models.Biometric
{
    public class CreateChallengeResponseModel
    {
        public string ChallengeId { get; set; }
        public string ChallengeAsBase64 { get; set; }

        public CreateChallengeModel ToModel()
        {
            return new CreateChallengeModel(ChallengeId, ChallengeAsBase64);
        }
    }
}

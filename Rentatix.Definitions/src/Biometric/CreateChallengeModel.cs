namespace Rentatix.Definitions.Models.Biometric
{
    /// <summary>
    /// A challenge to sign with the device key; the parameterless form leaves both values null.
    /// </summary>
    public class CreateChallengeModel
    {
        public CreateChallengeModel() { }

        public CreateChallengeModel(string challengeId, string challengeAsBase64)
        {
            ChallengeId = challengeId;
            ChallengeAsBase64 = challengeAsBase64;
        }

        public string ChallengeId { get; set; }
        public string ChallengeAsBase64 { get; set; }
    }
}

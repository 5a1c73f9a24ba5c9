/*
 * Turns a version-check response into a CheckVersionModel and picks its message from the rule
 * violations according to the response status.
 */
using System.Linq;
using Rentatix.Definitions.Models.AppManagement;
using Rentatix.Definitions.Enums;

namespace Rentatix.Gateway.APIClient.Models.AppManagement
{
    public class CheckVersionResponseModel : BaseApiResponse
    {
        public string ActiveVersion { get; set; }
        public string RequiredAction { get; set; }
        public CheckVersionModel ToModel()
        {
            var message = string.Empty;

            // With status 'V', the message comes from the first violation coded WsInfo0004; with
            // no such violation, or no violations at all, it stays empty.
            if (this.Status == 'V' && (this.RuleViolations?.Any() ?? false))
            {
                var ruleViolation = this.RuleViolations.FirstOrDefault(x => x.ErrorCode == "WsInfo0004");
                if (ruleViolation != null)
                    message = ruleViolation.ErrorMessage;
            }

            // With status 'E', the message comes from the first WsError9026 violation instead;
            // since Status holds one value, at most one of the two branches runs.
            if (this.Status == 'E' && (this.RuleViolations?.Any() ?? false))
            {
                var errorRuleViolation = this.RuleViolations.FirstOrDefault(x => x.ErrorCode == "WsError9026");
                if (errorRuleViolation != null)
                    message = errorRuleViolation.ErrorMessage;
            }

            return new CheckVersionModel(this.ActiveVersion, this.RequiredAction.GetEnum(), message);
        }
    }
}

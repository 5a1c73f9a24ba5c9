/*
 * Base for API responses carrying a status character and rule violations.
 */
using Rentatix.Definitions.Models;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class BaseApiResponse
    {
        public char Status { get; set; }

        public List<ApiErrorResponseModel> RuleViolations { get; set; }

        /// <summary>
        /// A missing RuleViolations list yields an empty list, never null.
        /// </summary>
        public List<ErrorModel> ErrorsToModel()
            => RuleViolations?.ConvertAll(x => x.ToModel())
                ?? new List<ErrorModel>();
    }
}

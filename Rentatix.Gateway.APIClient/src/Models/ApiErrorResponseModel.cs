/*
 * One rule violation as the API sends it, with a converter to the app's ErrorModel.
 */
using Rentatix.Definitions.Models;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models
{
    public class ApiErrorResponseModel
    {
        public string ErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public string FieldName { get; set; }

        public string Value { get; set; }

        public List<ApiErrorActionLinksResponseModel> ActionLinks { get; set; }

        /// <summary>
        /// Only code, message and field name reach ErrorModel; Value and ActionLinks are dropped.
        /// </summary>
        public ErrorModel ToModel() => new ErrorModel(
            ErrorCode,
            ErrorMessage,
            FieldName);
    }
}

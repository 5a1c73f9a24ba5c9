/*
 * Matrix calculation result: its id plus the matrix, converted together to CalculateMatrixModel.
 */
using Newtonsoft.Json;
using Rentatix.Definitions.Models.StoreLocator;

namespace Rentatix.Gateway.APIClient.Models
{
    public class CalculateMatrixResponseModel
    {
        [JsonProperty("matrixId")]
        public string Id { get; set; }

        [JsonProperty("matrix")]
        public MatrixResponseModel Matrix { get; set; }

        /// <summary>
        /// Matrix must be set, because Matrix.ToModel is called on it directly.
        /// </summary>
        public CalculateMatrixModel ToModel() => new CalculateMatrixModel(
            Id,
            Matrix.ToModel());
    }
}

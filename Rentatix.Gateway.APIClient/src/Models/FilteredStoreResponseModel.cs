/*
 * One store returned by the filtered-stores call, kept as a string.
 */
using Rentatix.Definitions.Models.Stores;

namespace Rentatix.Gateway.APIClient.Models
{
    public class FilteredStoreResponseModel
    {
        public string Store { get; set; }

        public FilteredStoreModel ToModel() => new FilteredStoreModel(Store);
    }
}

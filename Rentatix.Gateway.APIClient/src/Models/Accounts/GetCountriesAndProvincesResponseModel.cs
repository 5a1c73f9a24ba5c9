/*
 * Response wrapper that carries the country list next to the base API response fields.
 */
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.Models.Accounts
{
    public class GetCountriesAndProvincesResponseModel : BaseApiResponse
    {
        public List<CountryResponseModel> Countries { get; set; }
    }
}

/*
 * Favourite-store change reply: the base status and violations plus an Updated flag.
 */
namespace Rentatix.Gateway.APIClient.Models
{
    public class ChangeFavoriteStoreResponseModel : BaseApiResponse
    {
        public bool Updated { get; set; }
    }
}

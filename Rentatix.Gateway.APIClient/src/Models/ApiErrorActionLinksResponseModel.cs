/*
 * Title and URL of one action link that can come with an API error.
 */
namespace Rentatix.Gateway.APIClient.Models
{
    public class ApiErrorActionLinksResponseModel
    {
        public string Title { get; set; }

        public string URL { get; set; }
    }
}

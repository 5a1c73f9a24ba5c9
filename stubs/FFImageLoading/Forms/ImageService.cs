// Stand-in for FFImageLoading's ImageService and Config.Configuration: keeps the configuration the
// app initializes it with (its HttpClient) for the images it loads.
using System.Net.Http;
using FFImageLoading.Config;

namespace FFImageLoading.Config
{
    public class Configuration
    {
        public HttpClient HttpClient { get; set; }
    }
}

namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        public Configuration Config { get; private set; } = new Configuration();

        public void Initialize(Configuration configuration) => Config = configuration;
    }
}

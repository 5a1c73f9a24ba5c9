/*
 * Gives the loading and application background colors from StaticResource, plus a raw back-arrow
 * glyph code.
 */
using Rentatix.Resources.CustomResources;
using Xamarin.Forms;

namespace Rentatix.Resources.Gallavia.CustomResources
{
    public class PageResources : IPageResources
    {
        public Color LoadingBackground => StaticResource.BackgroundDefault;

        public Color ApplicationBackground => StaticResource.BackgroundPaper;

        public string ApplicationBackArrowIcon => "\uf104";
    }
}

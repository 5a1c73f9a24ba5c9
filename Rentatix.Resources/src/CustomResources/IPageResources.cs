/*
 * Declares page-wide loading and application backgrounds and the back-arrow icon string.
 */
using Xamarin.Forms;

namespace Rentatix.Resources.CustomResources
{
    public interface IPageResources
    {
        Color LoadingBackground { get; }
        Color ApplicationBackground { get; }
        string ApplicationBackArrowIcon { get; }
    }
}

using Xamarin.Forms;

namespace JalbeRa.Services
{
    /// <summary>
    /// Gives the default style of a control, or null when it has none.
    /// </summary>
    public interface IDefaultStyleService
    {
        Style GetDefaultStyle<TElement>(TElement element) where TElement : Element;
    }
}

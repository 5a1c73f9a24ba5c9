using JalbeRa.Controls.Popups.PopupPages;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Controls.Popups.Animations
{
    /// <summary>
    /// How a popup's content comes in and goes out: Preparing before it is shown, Appearing once
    /// shown, Disappearing before removal, Disposing after it.
    /// </summary>
    public interface IPopupAnimation
    {
        void Preparing(View content, PopupPage page);

        void Disposing(View content, PopupPage page);

        Task Appearing(View content, PopupPage page);

        Task Disappearing(View content, PopupPage page);
    }
}

using JalbeRa.Controls.Popups.PopupPages;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Controls.Popups.Animations
{
    /// <summary>
    /// Durations and easings shared by the popup animations; the page is kept invisible between
    /// Preparing and Appearing.
    /// </summary>
    public abstract class BaseAnimation : IPopupAnimation
    {
        public uint DurationIn { get; set; } = 300;

        public uint DurationOut { get; set; } = 300;

        public Easing EasingIn { get; set; } = Easing.SinOut;

        public Easing EasingOut { get; set; } = Easing.SinIn;

        public virtual void Preparing(View content, PopupPage page) => page.Opacity = 0;

        public virtual void Disposing(View content, PopupPage page) => page.Opacity = 1;

        public virtual Task Appearing(View content, PopupPage page)
        {
            page.Opacity = 1;
            return Task.CompletedTask;
        }

        public virtual Task Disappearing(View content, PopupPage page) => Task.CompletedTask;
    }
}

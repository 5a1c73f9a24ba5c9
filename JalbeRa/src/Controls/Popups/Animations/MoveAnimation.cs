/*
 * Animates a popup's content by translation. Preparing records the content's resting translation.
 * Appearing jumps the content off the page on the PositionIn side and slides it back, and
 * Disappearing slides it off on the PositionOut side. Disposing restores the recorded resting
 * position. The two saved fields are shared by all four steps and by GetOffset, so one instance
 * should drive one page at a time, with the steps in that order.
 */
using JalbeRa.Controls.Popups.Enums;
using JalbeRa.Controls.Popups.PopupPages;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Controls.Popups.Animations
{
    /// <summary>
    /// Slides the content in from the PositionIn side and out to the PositionOut side; Center
    /// does not move it.
    /// </summary>
    public class MoveAnimation : BaseAnimation
    {
        /// <summary>
        /// The resting translation of the content; every offset from GetOffset is computed relative
        /// to it.
        /// </summary>
        private double _defaultTranslationX;
        private double _defaultTranslationY;

        public MoveAnimationOptions PositionIn { get; set; }

        public MoveAnimationOptions PositionOut { get; set; }

        public override void Preparing(View content, PopupPage page)
        {
            base.Preparing(content, page);

            // With no content only the page opacity is handled by the base, and nothing is
            // recorded.
            if (content == null)
                return;

            _defaultTranslationX = content.TranslationX;
            _defaultTranslationY = content.TranslationY;
        }

        public override void Disposing(View content, PopupPage page)
        {
            base.Disposing(content, page);

            if (content == null)
                return;

            content.TranslationX = _defaultTranslationX;
            content.TranslationY = _defaultTranslationY;
        }

        public override async Task Appearing(View content, PopupPage page)
        {
            // The content is moved off the page before the base makes the page visible again, so
            // it is never seen at its resting spot first.
            if (content != null)
            {
                (content.TranslationX, content.TranslationY) = GetOffset(PositionIn, content, page);
            }

            await base.Appearing(content, page);

            // Slides the content back to the translation recorded in Preparing, over DurationIn
            // (300 ms unless changed).
            if (content != null)
                await content.TranslateTo(_defaultTranslationX, _defaultTranslationY, DurationIn, EasingIn);
        }

        public override async Task Disappearing(View content, PopupPage page)
        {
            await base.Disappearing(content, page);

            if (content == null)
                return;

            // Re-read here, so any translation set while the popup was shown becomes both the
            // start of the slide-out and the value Disposing restores.
            _defaultTranslationX = content.TranslationX;
            _defaultTranslationY = content.TranslationY;

            var (x, y) = GetOffset(PositionOut, content, page);
            await content.TranslateTo(x, y, DurationOut, EasingOut);
        }

        /// <summary>
        /// The translation that puts the content just outside the page on the given side.
        /// </summary>
        private (double x, double y) GetOffset(MoveAnimationOptions position, View content, PopupPage page)
        {
            // Half the content size plus half the page size. From the centre, that distance puts
            // the content's edge just past the page edge. Example: content 200 wide on a 400-wide
            // page gives 300, so Left moves it 300 to the left.
            var left = (content.Width + page.Width) / 2;
            var top = (content.Height + page.Height) / 2;

            // Center, or any value not listed, keeps the resting translation, so the content does
            // not move.
            return position switch
            {
                MoveAnimationOptions.Left => (_defaultTranslationX - left, _defaultTranslationY),
                MoveAnimationOptions.Right => (_defaultTranslationX + left, _defaultTranslationY),
                MoveAnimationOptions.Top => (_defaultTranslationX, _defaultTranslationY - top),
                MoveAnimationOptions.Bottom => (_defaultTranslationX, _defaultTranslationY + top),
                _ => (_defaultTranslationX, _defaultTranslationY),
            };
        }
    }
}

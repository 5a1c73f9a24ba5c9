/*
 * Runs an indeterminate busy bar: a BoxView cursor sits inside a Frame that acts as the track, and
 * a Xamarin.Forms Animation moves it by mapping progress to TranslationX through SweepPosition.
 * The _animation field is the only running flag. StartAnimation and StopAnimation check it so
 * repeated calls do nothing, IsRunning reports it, and the Commit repeat callback reads it so the
 * loop ends once it is cleared. Enable ties a run to a cancellation token and returns a
 * DisposeHandle that calls Disable. Colour, width and fade reach the BoxView through UpdateCursor
 * whenever those properties change.
 */
using JalbeRa.Interfaces;
using JalbeRa.Services;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    /// <summary>
    /// A flat bar (the frame is the track) with a cursor that sweeps from side to side while
    /// enabled. Enable returns a handle; disposing it, Disable or the token's cancellation stops
    /// the sweep.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class FlatActivityIndicator : Frame, IIndicator, IAnimatableControl
    {
        /// <summary>
        /// Looked up on every access rather than cached, so a service registered after this type is
        /// first used is still found.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        /// <summary>
        /// Name under which the animation is committed on this control; AbortAnimation must use the
        /// same string to stop it.
        /// </summary>
        private const string AnimationName = nameof(FlatActivityIndicator);

        private readonly BoxView _cursor;
        private Animation _animation;
        /// <summary>
        /// A default registration disposes without effect, so Enable and Disable can dispose it
        /// even when no token was ever registered.
        /// </summary>
        private CancellationTokenRegistration _cancellationRegistration;

        public FlatActivityIndicator()
        {
            _cursor = new BoxView
            {
                HorizontalOptions = LayoutOptions.Start,
                IsVisible = false
            };
            Content = _cursor;
            // Pushes the starting values (PrimaryColor, 40 wide, opaque) to the cursor, since the
            // propertyChanged callbacks do not fire for default values.
            UpdateCursor();

            var defaultStyle = _defaultStyleService?.GetDefaultStyle<FlatActivityIndicator>(this);

            if (defaultStyle != null)
                Style = defaultStyle;
        }

        public static readonly BindableProperty CursorColorProperty =
          BindableProperty.Create("CursorColor", typeof(Color), typeof(FlatActivityIndicator), DefaultResource.PrimaryColor, propertyChanged: (b, o, n) => ((FlatActivityIndicator)b).UpdateCursor());
        public Color CursorColor { get { return (Color)GetValue(CursorColorProperty); } set { SetValue(CursorColorProperty, value); } }

        public static readonly BindableProperty CursorWidthProperty =
          BindableProperty.Create("CursorWidth", typeof(int), typeof(FlatActivityIndicator), 40, propertyChanged: (b, o, n) => ((FlatActivityIndicator)b).UpdateCursor());
        public int CursorWidth { get { return (int)GetValue(CursorWidthProperty); } set { SetValue(CursorWidthProperty, value); } }

        /// <summary>
        /// Milliseconds for one sweep across the track.
        /// </summary>
        public static readonly BindableProperty CursorSpeedProperty =
          BindableProperty.Create("CursorSpeed", typeof(uint), typeof(FlatActivityIndicator), 1000u, propertyChanged: (b, o, n) => ((FlatActivityIndicator)b).RestartAnimation());
        public uint CursorSpeed { get { return (uint)GetValue(CursorSpeedProperty); } set { SetValue(CursorSpeedProperty, value); } }

        /// <summary>
        /// A faded cursor is drawn half transparent.
        /// </summary>
        public static readonly BindableProperty CursorIsFadedProperty =
          BindableProperty.Create("CursorIsFaded", typeof(bool), typeof(FlatActivityIndicator), false, propertyChanged: (b, o, n) => ((FlatActivityIndicator)b).UpdateCursor());
        public bool CursorIsFaded { get { return (bool)GetValue(CursorIsFadedProperty); } set { SetValue(CursorIsFadedProperty, value); } }

        public bool IsRunning => _animation != null;

        #region IIndicator

        public DisposeHandle Enable(CancellationToken cancellationToken)
        {
            // Dropping the previous registration first keeps an older token from stopping a later
            // run.
            _cancellationRegistration.Dispose();
            // The token can be cancelled on any thread, so Disable is sent to the main thread,
            // where the animation and views must be changed.
            _cancellationRegistration = cancellationToken.Register(() => Device.BeginInvokeOnMainThread(Disable));

            // If a run is already going, StartAnimation returns early and that run simply
            // continues under the new token.
            StartAnimation();
            return new DisposeHandle(this);
        }

        public void Disable()
        {
            _cancellationRegistration.Dispose();
            StopAnimation();
        }

        #endregion

        #region IAnimatableControl

        public void BuildAnimation()
        {
            _animation = new Animation(v => _cursor.TranslationX = SweepPosition(v));
        }

        public void StartAnimation()
        {
            if (_animation != null)
                return;

            // A fresh Animation is built on each start. With the default CursorSpeed of 1000 the
            // committed length is 2000 ms, and the repeat callback keeps the loop going only while
            // _animation is non-null.
            BuildAnimation();
            _cursor.IsVisible = true;

            // One cycle goes over and back: two sweeps.
            _animation.Commit(this, AnimationName, length: CursorSpeed * 2, repeat: () => _animation != null);
        }

        public void StopAnimation()
        {
            if (_animation == null)
                return;

            // Cleared before the abort, so a pending repeat callback sees null and does not start
            // another cycle.
            _animation = null;
            this.AbortAnimation(AnimationName);
            // Puts the cursor back at the left edge, so the next start begins there.
            _cursor.TranslationX = 0;
            _cursor.IsVisible = false;
        }

        public void RestartAnimation()
        {
            // Only a running animation is restarted, so a CursorSpeed change while idle simply
            // applies at the next start; a running one is stopped and committed again with the new
            // length.
            if (_animation == null)
                return;

            StopAnimation();
            StartAnimation();
        }

        #endregion

        /// <summary>
        /// Position of the cursor for progress 0..1 of a back-and-forth cycle.
        /// </summary>
        private double SweepPosition(double progress)
        {
            // Free travel for the cursor. Example: Width 300, padding 10 on each side and
            // CursorWidth 40 give 300 - 20 - 40 = 240.
            var range = Width - Padding.HorizontalThickness - CursorWidth;
            // Before layout Width is -1, and a cursor wider than the track also gives no room; in
            // both cases the cursor stays at 0.
            if (range <= 0)
                return 0;

            // Folds the cycle into a triangle, so the cursor goes out in the first half and back
            // in the second. Progress 0.25 gives 0.5, 0.5 gives 1 and 0.75 gives 0.5.
            var half = progress < 0.5 ? progress * 2 : (1 - progress) * 2;
            // SinInOut slows the cursor near both ends. With range 240 and half 0.5 the result is
            // 120, because SinInOut maps 0.5 to 0.5.
            return Easing.SinInOut.Ease(half) * range;
        }

        private void UpdateCursor()
        {
            _cursor.Color = CursorColor;
            _cursor.WidthRequest = CursorWidth;
            // A faded cursor gets opacity 0.5; otherwise it is fully opaque.
            _cursor.Opacity = CursorIsFaded ? 0.5 : 1;
        }
    }
}

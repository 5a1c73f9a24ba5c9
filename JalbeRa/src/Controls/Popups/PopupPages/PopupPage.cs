/*
 * A ContentPage shown above the app through PopupNavigation, with bindable settings for its
 * animation, background taps and system padding. The navigation drives its life.
 * PreparingAnimation runs before the page is added and AppearingAnimation after it.
 * DisappearingAnimation runs before removal and DisposingAnimation after it. Each of these calls
 * the IPopupAnimation step only when the call asks to animate, IsAnimationEnabled is true and an
 * Animation is set. Subclasses hook the appearing and disappearing runs through four virtual begin
 * and end methods, which run whether or not any animation plays.
 */
using JalbeRa.Controls.Popups.Animations;
using JalbeRa.Controls.Popups.Services.Implementations;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Controls.Popups.PopupPages
{
    /// <summary>
    /// A page shown above the current page through PopupNavigation. The navigation calls the
    /// animation steps; the platform (IPopupPlatform) draws it and reports background taps.
    /// </summary>
    public class PopupPage : ContentPage
    {
        #region Bindable Properties

        public static readonly BindableProperty AnimationProperty =
            BindableProperty<PopupPage>.Create(x => x.Animation);
        /// <summary>
        /// When this is null, every animation step is skipped and the popup shows and hides at
        /// once.
        /// </summary>
        public IPopupAnimation Animation
        {
            get => (IPopupAnimation)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        public static readonly BindableProperty IsAnimationEnabledProperty =
            BindableProperty<PopupPage>.Create(x => x.IsAnimationEnabled, true);
        /// <summary>
        /// Turning this off skips the IPopupAnimation calls but not the begin and end hooks.
        /// </summary>
        public bool IsAnimationEnabled
        {
            get => (bool)GetValue(IsAnimationEnabledProperty);
            set => SetValue(IsAnimationEnabledProperty, value);
        }

        public static readonly BindableProperty CloseWhenBackgroundIsClickedProperty =
            BindableProperty<PopupPage>.Create(x => x.CloseWhenBackgroundIsClicked, true);
        public bool CloseWhenBackgroundIsClicked
        {
            // Read only by SendBackgroundClick, after BackgroundClicked has already been raised.
            get => (bool)GetValue(CloseWhenBackgroundIsClickedProperty);
            set => SetValue(CloseWhenBackgroundIsClickedProperty, value);
        }

        /// <summary>
        /// When true the platform keeps the content clear of the system bars.
        /// </summary>
        public static readonly BindableProperty HasSystemPaddingProperty =
            BindableProperty<PopupPage>.Create(x => x.HasSystemPadding, true);
        public bool HasSystemPadding
        {
            get => (bool)GetValue(HasSystemPaddingProperty);
            set => SetValue(HasSystemPaddingProperty, value);
        }

        /// <summary>
        /// When true, touches outside the content reach the page below.
        /// </summary>
        public static readonly BindableProperty BackgroundInputTransparentProperty =
            BindableProperty<PopupPage>.Create(x => x.BackgroundInputTransparent);
        public bool BackgroundInputTransparent
        {
            get => (bool)GetValue(BackgroundInputTransparentProperty);
            set => SetValue(BackgroundInputTransparentProperty, value);
        }

        #endregion

        public event EventHandler BackgroundClicked;

        #region Animation steps (called by the popup navigation)

        /// <summary>
        /// Synchronous, because it only sets starting values before the platform draws the page.
        /// </summary>
        internal void PreparingAnimation(bool animate)
        {
            if (animate && IsAnimationEnabled)
                Animation?.Preparing(Content, this);
        }

        internal void DisposingAnimation(bool animate)
        {
            if (animate && IsAnimationEnabled)
                Animation?.Disposing(Content, this);
        }

        internal async Task AppearingAnimation(bool animate)
        {
            // The begin and end hooks always run, so a subclass can rely on them even when
            // animation is off or no Animation is set.
            await OnAppearingAnimationBeginAsync();

            if (animate && IsAnimationEnabled && Animation != null)
                await Animation.Appearing(Content, this);

            await OnAppearingAnimationEndAsync();
        }

        internal async Task DisappearingAnimation(bool animate)
        {
            await OnDisappearingAnimationBeginAsync();

            if (animate && IsAnimationEnabled && Animation != null)
                await Animation.Disappearing(Content, this);

            await OnDisappearingAnimationEndAsync();
        }

        /// <summary>
        /// The default hooks finish at once; override them to do work around the animation.
        /// </summary>
        protected virtual Task OnAppearingAnimationBeginAsync() => Task.CompletedTask;

        protected virtual Task OnAppearingAnimationEndAsync() => Task.CompletedTask;

        protected virtual Task OnDisappearingAnimationBeginAsync() => Task.CompletedTask;

        protected virtual Task OnDisappearingAnimationEndAsync() => Task.CompletedTask;

        #endregion

        #region Background

        /// <summary>
        /// Called by the platform when the area around the content is tapped; closes the popup
        /// when CloseWhenBackgroundIsClicked.
        /// </summary>
        public async Task SendBackgroundClick()
        {
            // Raised for every background tap, even when the popup stays open.
            BackgroundClicked?.Invoke(this, EventArgs.Empty);

            // The stack check avoids the InvalidOperationException that RemovePageAsync throws for
            // a page that is not on the stack.
            if (CloseWhenBackgroundIsClicked && PopupNavigation.Instance.PopupStack.Contains(this))
                await PopupNavigation.Instance.RemovePageAsync(this);
        }

        #endregion
    }
}

/*
 * Renders one coupon and keeps its clip button in step with the coupon's status. Setting ViewModel
 * moves the PropertyChanged subscription from the old model to the new one and rebuilds the
 * content. Later Status changes only refresh the button's text and enabled state. The button's
 * click is raised again as OnCouponClipped for the list view to act on.
 */
using System;
using JalbeRa.Controls;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Components;
using Rentatix.Definitions.Enums;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Views.CouponsViews
{
    /// <summary>
    /// One coupon of the coupon list: its texts and the button that clips or unclips it; a used
    /// coupon is shown as a UsedCouponContentView.
    /// </summary>
    public class CouponContentView : ContentView
    {
        public event EventHandler OnCouponClipped;

        public static readonly BindableProperty ViewModelProperty =
            BindableProperty.Create(nameof(ViewModel), typeof(CouponViewModel), typeof(CouponContentView), propertyChanged: (b, o, n) => ((CouponContentView)b).OnViewModelChanged((CouponViewModel)o, (CouponViewModel)n));

        public CouponViewModel ViewModel
        {
            get => (CouponViewModel)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        /// <summary>
        /// There is one button per instance, reused across rebuilds, so the click handler attached
        /// in the constructor stays wired.
        /// </summary>
        public CustomButton ClipButton { get; } = new CustomButton { AutomationId = "ClipCouponButton", Style = StaticStyle.Rpm9MediumContainedButton };

        public CouponContentView()
        {
            ClipButton.Clicked += (s, e) => OnCouponClipped?.Invoke(this, EventArgs.Empty);
        }

        public bool IsUsed => ViewModel?.Status == CouponStatus.Used || ViewModel?.Status == CouponStatus.CouponUsed;

        /// <summary>
        /// Any status other than Accessible, Available or one of the two used statuses counts as
        /// clipped. A null model is neither used nor clipped.
        /// </summary>
        public bool IsClipped => ViewModel != null && ViewModel.Status != CouponStatus.Accessible && ViewModel.Status != CouponStatus.Available && !IsUsed;

        private void OnViewModelChanged(CouponViewModel oldValue, CouponViewModel newValue)
        {
            // Unsubscribing the old model stops its status changes from updating a button that now
            // shows another coupon.
            if (oldValue != null)
                oldValue.PropertyChanged -= ViewModel_PropertyChanged;
            if (newValue != null)
                newValue.PropertyChanged += ViewModel_PropertyChanged;

            // ViewModel already holds newValue here, so IsUsed describes the new coupon. A used
            // coupon gets no clip button.
            if (IsUsed)
            {
                Content = new UsedCouponContentView { CouponViewModel = newValue };
                return;
            }

            var line1 = new Label { Style = StaticStyle.Rpm9FonctionnelHeadingXLargeLabel, Text = newValue?.CouponLine1 };
            var line2 = new Label { Style = StaticStyle.Rpm9FonctionnelSemiBoldBodyMediumLabel, Text = newValue?.CouponLine2 };
            var endDate = new Label { Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel, Text = newValue?.DisplayedEndDate };
            Content = new StackLayout { Spacing = 8, Children = { line1, line2, endDate, ClipButton } };
            UpdateClipButton();
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CouponViewModel.Status))
                Device.BeginInvokeOnMainThread(UpdateClipButton);
        }

        private void UpdateClipButton()
        {
            ClipButton.Text = IsClipped ? MELLARIXTextResource.Coupon_Clipped : MELLARIXTextResource.CouponDetailsPopup_AddToCard;
            // For example, a clipped coupon with CannotUnclip gets the clipped text and a disabled
            // button, while an Available coupon gets the add-to-card text and stays enabled. A
            // null model disables the button.
            ClipButton.IsEnabled = ViewModel != null && !(IsClipped && ViewModel.CannotUnclip);
        }
    }
}

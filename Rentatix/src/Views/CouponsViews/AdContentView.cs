/*
 * Shows an ad as a card and reports taps on it. Setting ViewModel rebuilds the content from the
 * new value, and a tap anywhere on the view raises OnAdAccessed for the parent to handle.
 */
using System;
using FFImageLoading.Svg.Forms;
using JalbeRa.Controls;
using JalbeRa.ViewModels;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Views.CouponsViews
{
    /// <summary>
    /// The ad card of the coupon list: its image, heading and description; tapping it raises
    /// OnAdAccessed.
    /// </summary>
    public class AdContentView : ContentView
    {
        public event EventHandler OnAdAccessed;

        public event EventHandler OnCouponClipped;

        /// <summary>
        /// The property accepts any BaseViewModel, but content is built only from an AdViewModel.
        /// Any other value, like null, leaves the view empty.
        /// </summary>
        public static readonly BindableProperty ViewModelProperty =
            BindableProperty.Create(nameof(ViewModel), typeof(BaseViewModel), typeof(AdContentView), propertyChanged: (b, o, n) => ((AdContentView)b).OnViewModelChanged(n as AdViewModel));

        public BaseViewModel ViewModel
        {
            get => (BaseViewModel)GetValue(ViewModelProperty);
            set => SetValue(ViewModelProperty, value);
        }

        public AdContentView()
        {
            var tap = new TapGestureRecognizer();
            // The recognizer is added once, on the view itself, so it keeps working when the
            // content is rebuilt for a new view model.
            tap.Tapped += (s, e) => OnAdAccessed?.Invoke(this, EventArgs.Empty);
            GestureRecognizers.Add(tap);
        }

        private void OnViewModelChanged(AdViewModel ad)
        {
            Content = ad == null ? null : new StackLayout
            {
                Spacing = 8,
                Children =
                {
                    new SvgCachedImage { HeightRequest = 120, Source = ad.BackgroundImage },
                    new Label { Style = StaticStyle.Rpm9FonctionnelHeadingMediumLabel, Text = ad.Heading },
                    new Label { Style = StaticStyle.Rpm9FonctionnelRegularBodyMediumLabel, Text = ad.Description }
                }
            };
        }
    }
}

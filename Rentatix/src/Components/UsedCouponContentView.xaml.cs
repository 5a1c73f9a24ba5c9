/*
 * A Xamarin.Forms view for a used coupon that exposes an automation id, a coupon view model and a
 * border flag as bindable properties. Changing the border flag recolors the frame's border, and
 * tapping the details button raises CouponClicked for the host page to handle.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UsedCouponContentView : ContentView
	{
		public event global::System.EventHandler CouponClicked;

		public static readonly global::Xamarin.Forms.BindableProperty ChildAutomationIdProperty = global::Xamarin.Forms.BindableProperty.Create ("ChildAutomationId", typeof(string), typeof (global::Rentatix.Components.UsedCouponContentView), default(string));
		public static global::Xamarin.Forms.BindableProperty CouponViewModelProperty = global::Xamarin.Forms.BindableProperty.Create ("CouponViewModel", typeof(global::Rentatix.Application.ViewModels.Coupons.CouponViewModel), typeof (global::Rentatix.Components.UsedCouponContentView), default(global::Rentatix.Application.ViewModels.Coupons.CouponViewModel));
		/// <summary>
		/// Defaults to false. The change callback runs only when the value actually changes, so the
		/// frame keeps its initial border color until HasBorder is first set to true.
		/// </summary>
		public static global::Xamarin.Forms.BindableProperty HasBorderProperty = global::Xamarin.Forms.BindableProperty.Create ("HasBorder", typeof(bool), typeof (global::Rentatix.Components.UsedCouponContentView), false, propertyChanged: OnHasBorderPropertyChanged);

		public UsedCouponContentView()
		{
			InitializeComponent();
		}

		public string ChildAutomationId
		{
			get => (string)GetValue(ChildAutomationIdProperty);
			set => SetValue(ChildAutomationIdProperty, value);
		}

		public global::Rentatix.Application.ViewModels.Coupons.CouponViewModel CouponViewModel
		{
			get => (global::Rentatix.Application.ViewModels.Coupons.CouponViewModel)GetValue(CouponViewModelProperty);
			set => SetValue(CouponViewModelProperty, value);
		}

		public bool HasBorder
		{
			get => (bool)GetValue(HasBorderProperty);
			set => SetValue(HasBorderProperty, value);
		}

		protected static void OnHasBorderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
		{
			if (bindable is UsedCouponContentView view)
			{
				view.UpdateBorder((bool)newValue);
			}
		}

		protected void UpdateBorder(bool hasBorder)
		{
			// True uses the divider color from the shared resources; false makes the border
			// transparent instead of removing the frame.
			CouponFrame.BorderColor = hasBorder ? global::Rentatix.Resources.StaticResource.Rpm9DividerMainColor : Color.Transparent;
		}

		private void ShowCouponDetailsButton_Clicked(object sender, global::System.EventArgs e)
		{
			// Passes this view as the sender, not the button, so subscribers receive the coupon
			// view itself.
			CouponClicked?.Invoke(this, new global::System.EventArgs());
		}
	}
}

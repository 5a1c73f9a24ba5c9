/*
 * A debug page that shows three groups of radio buttons, Default, Custom and Special, each bound
 * to its own view model. Each CheckedChanged handler copies the sending radio button's IsChecked
 * into Enabled or Valid on the matching view model, and that model's change notifications update
 * the bound controls.
 */
using JalbeRa.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CustomRadioButtonsPage : BaseComponentPage
	{
		public CustomRadioButtonsPage() => InitializeComponent();

		#region Default

		/// <summary>
		/// The ViewModel passed as the default value is created once and shared by every page
		/// instance until the property is set.
		/// </summary>
		public static BindableProperty DefaultViewModelProperty = BindableProperty.Create(nameof(DefaultViewModel), typeof(ViewModel), typeof(CustomRadioButtonsPage), new ViewModel(), BindingMode.OneWay);
		public ViewModel DefaultViewModel
		{
			get => (ViewModel)GetValue(DefaultViewModelProperty);
			set => SetValue(DefaultViewModelProperty, value);
		}

		/// <summary>
		/// The sender is cast to RadioButton, so hooking this handler to any other control type
		/// throws InvalidCastException.
		/// </summary>
		private void DefaultEnabled_CheckedChanged(object sender, CheckedChangedEventArgs e) => DefaultViewModel.Enabled = ((RadioButton)sender).IsChecked;

		#endregion Default

		#region Custom

		public static BindableProperty CustomViewModelProperty = BindableProperty.Create(nameof(CustomViewModel), typeof(ViewModel), typeof(CustomRadioButtonsPage), new ViewModel(), BindingMode.OneWay);
		public ViewModel CustomViewModel
		{
			get => (ViewModel)GetValue(CustomViewModelProperty);
			set => SetValue(CustomViewModelProperty, value);
		}

		private void CustomEnabled_CheckedChanged(object sender, CheckedChangedEventArgs e) => CustomViewModel.Enabled = ((RadioButton)sender).IsChecked;

		private void CustomValid_CheckedChanged(object sender, CheckedChangedEventArgs e) => CustomViewModel.Valid = ((RadioButton)sender).IsChecked;

		#endregion Custom

		#region Special

		public static BindableProperty SpecialViewModelProperty = BindableProperty.Create(nameof(SpecialViewModel), typeof(ViewModel), typeof(CustomRadioButtonsPage), new ViewModel(), BindingMode.OneWay);
		public ViewModel SpecialViewModel
		{
			get => (ViewModel)GetValue(SpecialViewModelProperty);
			set => SetValue(SpecialViewModelProperty, value);
		}

		private void SpecialEnabled_CheckedChanged(object sender, CheckedChangedEventArgs e) => SpecialViewModel.Enabled = ((RadioButton)sender).IsChecked;

		private void SpecialValid_CheckedChanged(object sender, CheckedChangedEventArgs e) => SpecialViewModel.Valid = ((RadioButton)sender).IsChecked;

		#endregion Special

		public class ViewModel : BaseViewModel
		{
			/// <summary>
			/// Each setter raises PropertyChanged only when the value actually changes, so writing
			/// the current value sends no notification.
			/// </summary>
			public bool Enabled { get => _enabled; set { if (value != Enabled) { _enabled = value; RaisePropertyChanged(nameof(Enabled)); } } }
			/// <summary>
			/// CustomStyle and SpecialStyle are computed from Valid and have no setters, so they
			/// are raised here; otherwise bound controls would keep the old style. For example,
			/// setting Valid to false makes CustomStyle return CustomRadioButtonError.
			/// </summary>
			public bool Valid { get => _valid; set { if (value != Valid) { _valid = value; RaisePropertyChanged(nameof(Valid)); RaisePropertyChanged(nameof(CustomStyle)); RaisePropertyChanged(nameof(SpecialStyle)); } } }
			public bool Checked { get => _checked; set { if (value != Checked) { _checked = value; RaisePropertyChanged(nameof(Checked)); } } }

			public Style CustomStyle => Valid ? Rentatix.Resources.StaticStyle.CustomRadioButtonNormal : Rentatix.Resources.StaticStyle.CustomRadioButtonError;
			public Style SpecialStyle => Valid ? Rentatix.Resources.StaticStyle.SpecialRadioButtonNormal : Rentatix.Resources.StaticStyle.SpecialRadioButtonError;

			/// <summary>
			/// All three flags start true, so both style properties initially return their Normal
			/// styles.
			/// </summary>
			private bool _enabled = true, _valid = true, _checked = true;
		}
	}
}

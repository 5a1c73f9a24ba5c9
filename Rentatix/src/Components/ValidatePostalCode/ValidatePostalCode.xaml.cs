/*
 * Shows a postal code entry with a validation message and switches both controls between error and
 * normal styles depending on whether a message is set. The constructor applies the style once, and
 * OnPropertyChanged applies it again whenever Message or PostalCode changes.
 */
using System.Runtime.CompilerServices;
using JalbeRa.Controls;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.ValidatePostalCode
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ValidatePostalCode : ContentView
	{
		/// <summary>
		/// The empty default means there is no error, so the normal styles apply until a non-empty
		/// message is set.
		/// </summary>
		public static readonly BindableProperty MessageProperty = BindableProperty.Create(
		 nameof(Message),
		 typeof(string),
		 typeof(ValidatePostalCode),
		 string.Empty,
		 BindingMode.OneWay);

		public static readonly BindableProperty PostalCodeMaskProperty = BindableProperty.Create(
		nameof(PostalCodeMask),
		typeof(string),
		typeof(ValidatePostalCode),
		"XXX XXX",
		BindingMode.OneWay);

		public static readonly BindableProperty PostalCodeProperty = BindableProperty.Create(
		nameof(PostalCode),
		typeof(string),
		typeof(ValidatePostalCode),
		string.Empty,
		BindingMode.OneWay);
		public static readonly BindableProperty ChildAutomationIdProperty = BindableProperty.Create(
			nameof(ChildAutomationId),
			typeof(string),
			typeof(ValidatePostalCode),
			null,
			BindingMode.OneWay);

		public ValidatePostalCode()
		{
			// This must run before UpdateStyle, because it creates MessageLabel and
			// PostalCodeEntry, which UpdateStyle restyles.
			this.InitializeComponent();
			UpdateStyle();
		}

		public string ChildAutomationId
		{
			get => (string)this.GetValue(ChildAutomationIdProperty);
			set => this.SetValue(ChildAutomationIdProperty, value);
		}

		public string PostalCode
		{
			get => (string)GetValue(PostalCodeProperty);
			set => SetValue(PostalCodeProperty, value);
		}

		public string PostalCodeMask
		{
			get => (string)GetValue(PostalCodeMaskProperty);
			set => SetValue(PostalCodeMaskProperty, value);
		}

		public string Message
		{
			get => (string)GetValue(MessageProperty);
			set => SetValue(MessageProperty, value);
		}

		/// <summary>
		/// A null or empty message both count as no error.
		/// </summary>
		public bool HasError => !string.IsNullOrEmpty(Message);

		protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
		{
			base.OnPropertyChanged(propertyName);
			// Only these two names trigger restyling. The style itself depends only on Message, so
			// a PostalCode change reapplies the same styles.
			if(propertyName == nameof(Message) || propertyName == nameof(PostalCode))
			{
				UpdateStyle();
			}
		}

		private void UpdateStyle()
		{
			if(HasError)
			{
				MessageLabel.Style = StaticStyle.LabelAsValidationMessageError;
				PostalCodeEntry.Style = StaticStyle.EntryError;
			}
			else
			{
				MessageLabel.Style = StaticStyle.LabelAsValidationMessageNormal;
				PostalCodeEntry.Style = StaticStyle.Entry;
			}
		}
	}
}

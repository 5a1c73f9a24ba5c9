/*
 * Provides a postal code input view whose look follows a validation message. Its bindable
 * properties hold the message, the postal code, an input mask and an automation id. HasError is
 * true whenever the message is non-empty. A change to the message or the postal code runs
 * UpdateStyle, which swaps the label and entry between error and normal styles.
 */
using System.Runtime.CompilerServices;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Garronor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ValidatePostalCode : ContentView
    {
        #region bindings

        #region dependency property

        /// <summary>
        /// Defaults to empty, so a new instance has no error and starts with the normal styles.
        /// </summary>
        public static readonly BindableProperty MessageProperty =
            BindableProperty.Create(nameof(Message), typeof(string), typeof(ValidatePostalCode), string.Empty);

        /// <summary>
        /// The default mask of "XXX XXX" applies unless a binding or setter supplies another.
        /// </summary>
        public static readonly BindableProperty PostalCodeMaskProperty =
            BindableProperty.Create(nameof(PostalCodeMask), typeof(string), typeof(ValidatePostalCode), "XXX XXX");

        public static readonly BindableProperty PostalCodeProperty =
            BindableProperty.Create(nameof(PostalCode), typeof(string), typeof(ValidatePostalCode), string.Empty);

        /// <summary>
        /// No default value is given, so this reads as null until set.
        /// </summary>
        public static readonly BindableProperty ChildAutomationIdProperty =
            BindableProperty.Create(nameof(ChildAutomationId), typeof(string), typeof(ValidatePostalCode));

        #endregion

        #region public properties

        public string ChildAutomationId
        {
            get => (string) GetValue(ChildAutomationIdProperty);

            set => SetValue(ChildAutomationIdProperty, value);
        }

        public string PostalCode
        {
            get => (string) GetValue(PostalCodeProperty);

            set => SetValue(PostalCodeProperty, value);
        }

        public string PostalCodeMask
        {
            get => (string) GetValue(PostalCodeMaskProperty);

            set => SetValue(PostalCodeMaskProperty, value);
        }

        public string Message
        {
            get => (string) GetValue(MessageProperty);

            set => SetValue(MessageProperty, value);
        }

        /// <summary>
        /// Derived on each read rather than stored: a message of "Invalid" gives true, while null
        /// or "" gives false.
        /// </summary>
        public bool HasError => !string.IsNullOrEmpty(Message);

        #endregion

        #endregion

        #region overrides

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);

            // Only Message and PostalCode trigger a restyle, so changing the mask or the
            // automation id leaves the styles alone.
            switch (propertyName)
            {
                case nameof(Message):
                case nameof(PostalCode):

                    UpdateStyle();
                    break;
            }
        }
        #endregion

        #region methods

        public ValidatePostalCode()
        {
            InitializeComponent();
            // Runs after InitializeComponent because UpdateStyle sets styles on MessageLabel and
            // PostalCodeEntry, which that call creates.
            UpdateStyle();
        }

        private void UpdateStyle()
        {
            // Both controls are switched together, so the label and the entry always show the same
            // error state.
            if (HasError)
            {
                MessageLabel.Style = StaticStyle.LabelAsValidationMessageError;
                PostalCodeEntry.Style = StaticStyle.Rpm9EntryError;
            }
            else
            {
                MessageLabel.Style = StaticStyle.LabelAsValidationMessageNormal;
                PostalCodeEntry.Style = StaticStyle.Rpm9Entry;
            }
        }
        #endregion

    }
}

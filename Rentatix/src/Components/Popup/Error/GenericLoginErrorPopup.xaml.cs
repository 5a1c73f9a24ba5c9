/*
 * Shows a sign-in error popup with a heading and a message, falling back to the generic sign-in
 * error texts. Pressing accept makes the popup remove itself from popup navigation.
 */
using JalbeRa.Controls.Popups.PopupPages;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Popup.Error
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GenericLoginErrorPopup
    {
        /// <summary>
        /// Chains to the two-argument constructor, so the generic title and message go through the
        /// same setup path.
        /// </summary>
        public GenericLoginErrorPopup()
            : this(MELLARIXTextResource.SignIn_GenericErrorTitle, MELLARIXTextResource.SignIn_GenericErrorMessage)
        {
        }

        public GenericLoginErrorPopup(string heading, string message)
        {
            // Heading and Message are assigned before InitializeComponent, so the values are
            // already stored when the XAML is built.
            Heading = heading;
            Message = message;

            InitializeComponent();
        }

        #region Bindable Properties

        /// <summary>
        /// No default value is given, so Heading stays null unless a value is supplied.
        /// </summary>
        public static readonly BindableProperty HeadingProperty = BindableProperty.Create(
            nameof(Heading),
            typeof(string),
            typeof(GenericLoginErrorPopup));

        public string Heading
        {
            get => (string)GetValue(HeadingProperty);
            set => SetValue(HeadingProperty, value);
        }

        public static readonly BindableProperty MessageProperty = BindableProperty.Create(
            nameof(Message),
            typeof(string),
            typeof(GenericLoginErrorPopup));

        public string Message
        {
            get => (string)GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }

        #endregion

        #region Event and Command Handlers
        /// <summary>
        /// The handler is async void because a click event needs that signature. The removal call
        /// is nested inside UseLockAsync, and that call is passed to
        /// CustomPopupPage.HandleExceptionAsync.
        /// </summary>
        private async void AcceptButton_Clicked(object sender, System.EventArgs e) =>
            await CustomPopupPage.HandleExceptionAsync(
                async () => await UseLockAsync(async () => await RemoveSelfFromPopupNavigation()));

        #endregion
    }
}

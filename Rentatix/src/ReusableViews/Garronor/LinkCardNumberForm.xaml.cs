/*
 * Holds the card number form's view model in a bindable property, so the XAML and the hosting page
 * share one instance that can also be replaced by binding.
 */
using Rentatix.Application.ViewModels.Loyalty;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.ReusableViews.Garronor
{
    /// <summary>
    /// The card number entry of the link-a-card screens; the screen validates and reads
    /// LoyaltyCardNumberFormViewModel.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LinkCardNumberForm : ContentView
    {
        /// <summary>
        /// Created without a default value, so the property starts null until the constructor
        /// assigns a new view model.
        /// </summary>
        public static readonly BindableProperty LoyaltyCardNumberFormViewModelProperty =
            BindableProperty.Create(nameof(LoyaltyCardNumberFormViewModel), typeof(LoyaltyCardNumberFormViewModel), typeof(LinkCardNumberForm));

        public LoyaltyCardNumberFormViewModel LoyaltyCardNumberFormViewModel
        {
            get => (LoyaltyCardNumberFormViewModel)GetValue(LoyaltyCardNumberFormViewModelProperty);
            set => SetValue(LoyaltyCardNumberFormViewModelProperty, value);
        }

        public LinkCardNumberForm()
        {
            // Assigned before InitializeComponent so the XAML bindings find a view model and not
            // null; a value set later from outside replaces this one.
            LoyaltyCardNumberFormViewModel = new LoyaltyCardNumberFormViewModel();
            InitializeComponent();
        }
    }
}

using JalbeRa.Controls.Popups.PopupPages;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.DrawerPopup
{
    /// <summary>
    /// A popup that slides up from the bottom: a header with a title and a close button, then the
    /// Body (what the derived popup's XAML holds) and an optional Footer.
    /// </summary>
    [ContentProperty(nameof(Body))]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DrawerPopup : CustomPopupPage
    {
        #region Bindable properties

        public static readonly BindableProperty BodyProperty =
            BindableProperty.Create(nameof(Body), typeof(View), typeof(DrawerPopup), null, BindingMode.OneWay);

        public static readonly BindableProperty FooterProperty =
            BindableProperty.Create(nameof(Footer), typeof(View), typeof(DrawerPopup), null, BindingMode.OneWay);

        /// <summary>
        /// The header shows only when a title is set.
        /// </summary>
        public static new readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(DrawerPopup), null, BindingMode.OneWay,
                propertyChanged: (bindable, oldValue, newValue) => ((DrawerPopup)bindable).OnPropertyChanged(nameof(HasHeader)));

        #endregion

        #region Properties

        public View Body
        {
            get { return (View)GetValue(BodyProperty); }
            set { SetValue(BodyProperty, value); }
        }

        public View Footer
        {
            get { return (View)GetValue(FooterProperty); }
            set { SetValue(FooterProperty, value); }
        }

        public new string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public bool HasHeader => !string.IsNullOrEmpty(Title);

        #endregion

        public DrawerPopup()
        {
            InitializeComponent();
        }

        private async void Header_CloseButtonClicked(object sender, EventArgs e) =>
            await HandleExceptionAsync(async () => await UseLockAsync(RemoveSelfFromPopupNavigation));
    }
}

/*
 * A Xamarin.Forms header view for a drawer popup that exposes two bindable string properties and
 * re-raises its close button's click as its own event.
 */
using System;
using JalbeRa;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.DrawerPopup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DrawerPopupHeader : ContentView
    {
        /// <summary>
        /// Defaults to null and binds one way, so values flow only from the binding source into the
        /// view.
        /// </summary>
        public static readonly BindableProperty ChildAutomationIdProperty = BindableProperty.Create(nameof(ChildAutomationId), typeof(string), typeof(DrawerPopupHeader),
            null, BindingMode.OneWay);

        public string ChildAutomationId
        {
            get { return (string)GetValue(ChildAutomationIdProperty); }
            set { SetValue(ChildAutomationIdProperty, value); }
        }

        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(DrawerPopup), null, BindingMode.OneWay);

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public DrawerPopupHeader()
        {
            InitializeComponent();
        }

        public event EventHandler CloseButtonClicked;

        /// <summary>
        /// Hooked up from the XAML markup; passes this header as sender with empty args, and does
        /// nothing when no handler is attached.
        /// </summary>
        private void CloseButton_Clicked(object sender, System.EventArgs e)
        {
            CloseButtonClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}

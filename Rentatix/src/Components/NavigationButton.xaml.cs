/*
 * Wraps a Xamarin.Forms view as a reusable button that exposes text, text color, a right-hand icon
 * string and a child automation id as two-way bindable properties. It re-raises clicks as its own
 * Clicked event. SendClicked has the standard event-handler signature, so it can be attached to an
 * inner control's click event.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationButton : ContentView
    {
        /// <summary>
        /// Applies when RightIcon is never set; TwoWay also makes bindings without an explicit mode
        /// write changes back to their source.
        /// </summary>
        public static readonly BindableProperty RightIconProperty = BindableProperty.Create(nameof(RightIcon), typeof(string), typeof(NavigationButton), "\uf105", BindingMode.TwoWay);
        /// <summary>
        /// The default color is read from StaticResource.TextPrimary once, when this property is
        /// registered.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(NavigationButton), Rentatix.Resources.StaticResource.TextPrimary, BindingMode.TwoWay);
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(NavigationButton), null, BindingMode.TwoWay);
        public event EventHandler Clicked;

        public NavigationButton()
        {
            InitializeComponent();
        }

        public string RightIcon
        {
            get => (string)GetValue(RightIconProperty);
            set => SetValue(RightIconProperty, value);
        }
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>
        /// Passes this view as sender, not the incoming sender, so subscribers see the
        /// NavigationButton; does nothing when Clicked has no subscribers.
        /// </summary>
        public void SendClicked(object sender, EventArgs e)
        {
            Clicked?.Invoke(this, e);
        }

        /// <summary>
        /// Defaults to null.
        /// </summary>
        public static readonly BindableProperty ChildAutomationIdProperty = BindableProperty.Create(nameof(ChildAutomationId), typeof(string), typeof(NavigationButton), default(string), BindingMode.TwoWay);

        public string ChildAutomationId
        {
            get => (string)GetValue(ChildAutomationIdProperty);
            set => SetValue(ChildAutomationIdProperty, value);
        }
    }
}

/*
 * A content view acts as a tappable row and exposes bindable properties for its enabled state,
 * text, note, right icon, text color, text decorations and child automation id. The enabled state
 * and the text color drive the named child elements: the background button's input transparency,
 * the visibility of the right icon and the colors of the content and note labels. The constructor
 * applies these rules once through UpdateDefaultProperties, and the two static change handlers
 * apply them again whenever either property changes. SendClicked raises Clicked again with this
 * control as the sender.
 */
using System;
using Flurl.Util;
using JalbeRa;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using StaticResource = Rentatix.Resources.StaticResource;

namespace Rentatix.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocatorServiceButton : ContentView
    {
        #region Properties

        /// <summary>
        /// Defaults to true, so a new button is enabled; changes go through
        /// IsButtonEnabled_OnPropertyChanged.
        /// </summary>
        public static readonly BindableProperty IsButtonEnabledProperty = BindableProperty.Create(
            nameof(IsButtonEnabled),
            typeof(bool),
            typeof(NavigationServiceButton),
            true,
            BindingMode.OneWay,
            null,
            IsButtonEnabled_OnPropertyChanged);

        public static readonly BindableProperty ChildAutomationIdProperty = BindableProperty.Create(
            nameof(ChildAutomationId),
            typeof(string),
            typeof(NavigationServiceButton));

        public static readonly BindableProperty HasNoteProperty = BindableProperty.Create(
            nameof(HasNote),
            typeof(bool),
            typeof(NavigationServiceButton),
            false);

        public static readonly BindableProperty NoteProperty = BindableProperty.Create(
            nameof(Note),
            typeof(string),
            typeof(NavigationServiceButton));

        public static readonly BindableProperty RightIconProperty = BindableProperty.Create(
            nameof(RightIcon),
            typeof(string),
            typeof(NavigationServiceButton));

        /// <summary>
        /// The default, StaticResource.TextPrimary, is also the fallback color that disabled
        /// content and note labels show.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            nameof(TextColor),
            typeof(Color),
            typeof(NavigationServiceButton),
            StaticResource.TextPrimary,
            BindingMode.OneWay,
            propertyChanged: TextColor_OnPropertyChanged);

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text),
            typeof(string),
            typeof(NavigationServiceButton));

        public static readonly BindableProperty ContentTextDecorationsProperty = BindableProperty.Create(
            nameof(ContentTextDecorations),
            typeof(TextDecorations),
            typeof(NavigationServiceButton),
            TextDecorations.None);

        #endregion

        #region Properties

        public string ChildAutomationId
        {
            get => (string) GetValue(ChildAutomationIdProperty);
            set => SetValue(ChildAutomationIdProperty, value);
        }

        public bool HasNote
        {
            get => (bool) GetValue(HasNoteProperty);
            set => SetValue(HasNoteProperty, value);
        }

        public string Note
        {
            get => (string) GetValue(NoteProperty);
            set => SetValue(NoteProperty, value);
        }

        public string RightIcon
        {
            get => (string) GetValue(RightIconProperty);
            set => SetValue(RightIconProperty, value);
        }

        public Color TextColor
        {
            get => (Color) GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public string Text
        {
            get => (string) GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public TextDecorations ContentTextDecorations
        {
            get => (TextDecorations) GetValue(ContentTextDecorationsProperty);
            set => SetValue(ContentTextDecorationsProperty, value);
        }

        public bool IsButtonEnabled
        {
            get => (bool) GetValue(IsButtonEnabledProperty);
            set => SetValue(IsButtonEnabledProperty, value);
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Keeps the incoming event args but replaces the sender with this control; if nobody
        /// subscribes to Clicked, nothing happens.
        /// </summary>
        public void SendClicked(object sender, EventArgs e)
        {
            Clicked?.Invoke(this, e);
        }

        // Property changed handlers

        protected static void IsButtonEnabled_OnPropertyChanged(
            BindableObject bindable,
            object oldValue,
            object newValue)
        {
            if (bindable is LocatorServiceButton control)
            {
                // When disabled, taps pass through the background button, the right icon is hidden
                // and both labels fall back to the default color.
                var value = (bool) newValue;
                control.BackgroundButton.InputTransparent = !value;
                control.RightIconLabel.IsVisible = value;
                // For example, if TextColor is PrimaryMain and the button is disabled, the content
                // label shows TextPrimary, and it shows PrimaryMain again once the button is
                // enabled.
                control.ContentLabel.TextColor = value ? control.TextColor : (Color) TextColorProperty.DefaultValue;
                control.NoteLabel.TextColor = value ? control.TextColor : (Color) TextColorProperty.DefaultValue;
            }
        }

        protected static void TextColor_OnPropertyChanged(
            BindableObject bindable,
            object oldValue,
            object newValue)
        {
            if (bindable is LocatorServiceButton control)
            {
                var value = (Color) newValue;
                // control.TextColor already holds the new value here; while the button is
                // disabled, the new color is stored but not shown until IsButtonEnabled turns
                // true.
                control.ContentLabel.TextColor = control.IsButtonEnabled ? control.TextColor : (Color) TextColorProperty.DefaultValue;
                control.NoteLabel.TextColor = control.IsButtonEnabled ? control.TextColor : (Color) TextColorProperty.DefaultValue;
                // The right icon takes the new color even when the button is disabled, because it
                // is hidden in that state anyway.
                control.RightIconLabel.TextColor = value;
                // The colors are compared by their invariant string forms; any other color leaves
                // ContentLabel's current decorations as they are.
                if (value.ToInvariantString() == StaticResource.PrimaryMain.ToInvariantString())
                    control.ContentLabel.TextDecorations = StaticResource.NavigationServiceButtonTextDecorations;
            }
        }

        #endregion

        #region Constructors

        public LocatorServiceButton()
        {
            // This must run first, because the named labels and the background button used below
            // exist only after it.
            InitializeComponent();

            // Change callbacks fire only when a value changes, so the default values would never
            // reach the child elements without this explicit first pass.
            UpdateDefaultProperties();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Applies the same rules as the two change handlers, using the current property values,
        /// and does not depend on which property changed.
        /// </summary>
        protected void UpdateDefaultProperties()
        {
            BackgroundButton.InputTransparent = !IsButtonEnabled;

            RightIconLabel.IsVisible = IsButtonEnabled;
            RightIconLabel.TextColor = TextColor;

            NoteLabel.TextColor = IsButtonEnabled ? TextColor : (Color) TextColorProperty.DefaultValue;

            ContentLabel.TextColor = IsButtonEnabled ? TextColor : (Color) TextColorProperty.DefaultValue;
            if (TextColor.ToInvariantString() == StaticResource.PrimaryMain.ToInvariantString())
                ContentLabel.TextDecorations = StaticResource.NavigationServiceButtonTextDecorations;
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised only through SendClicked.
        /// </summary>
        public event EventHandler Clicked;

        #endregion
    }
}

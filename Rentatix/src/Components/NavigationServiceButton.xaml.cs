/*
 * Builds a tappable row control whose look follows bindable properties: a text, an optional note,
 * a right-hand icon, a text colour and an enabled flag. The constructor loads the XAML and then
 * applies the current property values to the named child views once, because the change callbacks
 * run only when a value changes. After that, the IsButtonEnabled and TextColor callbacks keep the
 * label colours, the icon's visibility and the background button's tap handling in step. Taps
 * reach subscribers through SendClicked, which raises them again as Clicked.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Flurl.Util;

using Rentatix.Resources;

namespace Rentatix.Components {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationServiceButton : ContentView {

        /// <summary>
        /// Defaults to true, so a new control starts tappable; later changes run
        /// IsButtonEnabled_OnPropertyChanged.
        /// </summary>
        public static readonly BindableProperty IsButtonEnabledProperty =
            BindableProperty.Create(nameof(IsButtonEnabled), typeof(bool), typeof(NavigationServiceButton), true, BindingMode.OneWay, null, IsButtonEnabled_OnPropertyChanged);

        public static readonly BindableProperty ChildAutomationIdProperty =
                        BindableProperty.Create(nameof(ChildAutomationId), typeof(string), typeof(NavigationServiceButton), default(string), BindingMode.OneWay);

        public static readonly BindableProperty HasNoteProperty =
                BindableProperty.Create(nameof(HasNote), typeof(bool), typeof(NavigationServiceButton), false, BindingMode.OneWay);

        public static readonly BindableProperty NoteProperty =
                        BindableProperty.Create(nameof(Note), typeof(string), typeof(NavigationServiceButton), default(string), BindingMode.OneWay);

        public static readonly BindableProperty RightIconProperty =
                        BindableProperty.Create(nameof(RightIcon), typeof(string), typeof(NavigationServiceButton), default(string), BindingMode.OneWay);

        /// <summary>
        /// The default colour doubles as the disabled colour: both text labels switch to
        /// TextColorProperty.DefaultValue whenever the button is disabled.
        /// </summary>
        public static readonly BindableProperty TextColorProperty =
                        BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(NavigationServiceButton), StaticResource.TextPrimary, BindingMode.OneWay, null, TextColor_OnPropertyChanged);

        public static readonly BindableProperty TextProperty =
                        BindableProperty.Create(nameof(Text), typeof(string), typeof(NavigationServiceButton), default(string), BindingMode.OneWay);

        public static readonly BindableProperty ContentTextDecorationsProperty =
                        BindableProperty.Create(nameof(ContentTextDecorations), typeof(TextDecorations), typeof(NavigationServiceButton), TextDecorations.None, BindingMode.OneWay);

		public NavigationServiceButton() {
			InitializeComponent();
            // Must follow InitializeComponent, because it writes to the child views that call
            // creates.
            UpdateDefaultProperties();
        }

        /// <summary>
        /// Applies the same rules as both change callbacks to the values held at construction,
        /// including defaults, which never trigger a callback.
        /// </summary>
        protected void UpdateDefaultProperties() {
            BackgroundButton.InputTransparent = !IsButtonEnabled;
            RightIconLabel.IsVisible = IsButtonEnabled;
            RightIconLabel.TextColor = TextColor;
            // Example: with TextColor set to another colour and IsButtonEnabled false, the note
            // shows StaticResource.TextPrimary instead of the chosen colour.
            NoteLabel.TextColor = IsButtonEnabled ? TextColor : (Color)TextColorProperty.DefaultValue;
            ContentLabel.TextColor = IsButtonEnabled ? TextColor : (Color)TextColorProperty.DefaultValue;

            // Colors are compared by their invariant string form; TextColor_OnPropertyChanged
            // repeats this check for a colour set later. It overwrites whatever
            // ContentTextDecorations put on ContentLabel.
            if (TextColor.ToInvariantString() == StaticResource.PrimaryMain.ToInvariantString()) {
                ContentLabel.TextDecorations = StaticResource.NavigationServiceButtonTextDecorations;
            }
        }

        #region Properties
        public string ChildAutomationId {
            get { return (string)GetValue(ChildAutomationIdProperty); }
            set { SetValue(ChildAutomationIdProperty, value); }
        }
        public bool HasNote {
            get { return (bool)GetValue(HasNoteProperty); }
            set { SetValue(HasNoteProperty, value); }
        }

        public string Note {
            get { return (string)GetValue(NoteProperty); }
            set { SetValue(NoteProperty, value); }
        }

        public string RightIcon {
            get { return (string)GetValue(RightIconProperty); }
            set { SetValue(RightIconProperty, value); }
        }

        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public TextDecorations ContentTextDecorations {
            get { return (TextDecorations)GetValue(ContentTextDecorationsProperty); }
            set { SetValue(ContentTextDecorationsProperty, value); }
        }

        public bool IsButtonEnabled {
            get { return (bool)GetValue(IsButtonEnabledProperty); }
            set { SetValue(IsButtonEnabledProperty, value); }
        }

        #endregion

        #region Events

        public event EventHandler Clicked;

        /// <summary>
        /// The incoming sender is dropped, so subscribers always receive this control as sender,
        /// together with the original event args.
        /// </summary>
        public void SendClicked(object sender, EventArgs e) {
            Clicked?.Invoke(this, e);
        }

        #endregion

        #region Bindable Property Changed Delegates

        /// <summary>
        /// Only the enabled state comes from newValue. The colour is read from the current
        /// TextColor, so a disabled control keeps its chosen colour stored and shows it again when
        /// re-enabled.
        /// </summary>
        protected static void IsButtonEnabled_OnPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
            if (bindable is NavigationServiceButton control) {
                bool newIsEnabled = (bool)newValue;
                // Making the background button input-transparent lets taps on a disabled row pass
                // through it instead of reaching the button.
                control.BackgroundButton.InputTransparent = !newIsEnabled;
                control.RightIconLabel.IsVisible = newIsEnabled;
                control.ContentLabel.TextColor = newIsEnabled ? control.TextColor : (Color)TextColorProperty.DefaultValue;
                control.NoteLabel.TextColor = newIsEnabled ? control.TextColor : (Color)TextColorProperty.DefaultValue;
            }
        }

        protected static void TextColor_OnPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
            if (bindable is NavigationServiceButton control) {
                Color newTextColor = (Color)newValue;
                // By the time this callback runs, TextColor already returns the new value, so this
                // gives the same colour as newTextColor while the control is enabled.
                control.ContentLabel.TextColor = control.IsButtonEnabled ? control.TextColor : (Color)TextColorProperty.DefaultValue;
                control.NoteLabel.TextColor = control.IsButtonEnabled ? control.TextColor : (Color)TextColorProperty.DefaultValue;
                // The icon takes the new colour even while disabled; it is hidden then and shows
                // that colour once re-enabled.
                control.RightIconLabel.TextColor = newTextColor;
                // Decorations are set only when the new colour matches PrimaryMain; a change to
                // any other colour leaves ContentLabel's decorations as they were.
                if (newTextColor.ToInvariantString() == StaticResource.PrimaryMain.ToInvariantString())
                    control.ContentLabel.TextDecorations = StaticResource.NavigationServiceButtonTextDecorations;
            }
        }

        #endregion
    }
}

using JalbeRa;
using Rentatix.Resources;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components
{
    /// <summary>
    /// Add Note Button
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddNoteButton : ContentView
    {
        /// <summary>
        /// The right icon property
        /// </summary>
        public static readonly BindableProperty RightIconProperty = BindableProperty.Create(
            nameof(RightIcon),
            typeof(string),
            typeof(NavigationButton),
            StaticResource.IconAngleRight,
            defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// The label text colors.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            nameof(TextColor),
            typeof(Color),
            typeof(NavigationButton),
            StaticResource.TextPrimary,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: TextColor_OnPropertyChanged);
        /// <summary>
        /// The text property
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text),
            typeof(string),
            typeof(NavigationButton),
            defaultBindingMode: BindingMode.OneWay);
        /// <summary>
        /// The child automation identifier property
        /// </summary>
        public static readonly BindableProperty ChildAutomationIdProperty = BindableProperty.Create(
            nameof(ChildAutomationId),
            typeof(string),
            typeof(NavigationButton),
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Initializes a new instance of the <see cref="AddNoteButton"/> class.
        /// </summary>
        public AddNoteButton()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the labels exist only then. The colour
            // callback does not fire for the default value, so without this call the labels keep
            // their style colour.
            UpdateDefaultProperties();
        }

        /// <summary>
        /// Updates the default properties.
        /// </summary>
        protected void UpdateDefaultProperties()
        {
            // Pushes the current TextColor, which is the default unless a caller set it first.
            ContentLabel.TextColor = TextColor;
            RightLabel.TextColor = TextColor;
        }

        /// <summary>
        /// Occurs when [clicked].
        /// </summary>
        public event EventHandler? Clicked;

        #region Properties
        /// <summary>
        /// Gets or sets the right icon.
        /// </summary>
        /// <value>
        /// The right icon.
        /// </value>
        public string RightIcon
        {
            // Defaults to the AngleRight glyph, drawn by RightLabel in the FontAwesome font.
            get => (string)GetValue(RightIconProperty);
            set => SetValue(RightIconProperty, value);
        }

        /// <summary>
        /// Gets or sets the color of the text.
        /// </summary>
        /// <value>
        /// The color of the text.
        /// </value>
        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>
        /// The text.
        /// </value>
        public string Text
        {
            // The Grid binds to this control through a RelativeSource ancestor, so the caller's
            // BindingContext stays untouched.
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
        #endregion

        #region Events
        /// <summary>
        /// Sends the clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void SendClicked(object sender, EventArgs e)
        {
            // Raised with this as sender, so handlers get the AddNoteButton rather than the inner
            // CustomButton. The XAML wires this method by name.
            Clicked?.Invoke(this, e);
        }

        #endregion

        /// <summary>
        /// Gets or sets the child automation identifier.
        /// </summary>
        /// <value>
        /// The child automation identifier.
        /// </value>
        public string ChildAutomationId
        {
            // Bound to the inner button's AutomationId, so UI tests reach the element that takes
            // the tap.
            get => (string)GetValue(ChildAutomationIdProperty);
            set => SetValue(ChildAutomationIdProperty, value);
        }

        #region Property Callbacks
        /// <summary>
        /// Text Colors the on property changed.
        /// </summary>
        /// <param name="bindable">The bindable.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected static void TextColor_OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Other bindables are ignored.
            if (bindable is AddNoteButton view)
            {
                // The cast holds because the property is typed Color.
                Color color = (Color)newValue;
                view.ContentLabel.TextColor = color;
                view.RightLabel.TextColor = color;
            }
        }
        #endregion
    }
}

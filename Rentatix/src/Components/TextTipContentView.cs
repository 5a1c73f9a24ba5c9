/*
 * Builds in code a rounded, shadowless frame that holds an optional title and a text, all bound to
 * this view's own properties with the view as source. Unlike LoyaltyTextTipContent, HasTitle is a
 * settable property that defaults to true, so an empty Title still shows an empty label unless
 * HasTitle is set to false. UpdateTitleStyle and UpdateType apply IsTitleBold and Type; the
 * constructor calls both once, and the change callbacks call them again.
 */
using Rentatix.Resources;
using Xamarin.Forms;

namespace Rentatix.Components
{
    /// <summary>
    /// A tip box: an optional title and a text on a background coloured by its type; laid out as
    /// Garronor.LoyaltyTextTipContent.
    /// </summary>
    public class TextTipContentView : ContentView
    {
        /// <summary>
        /// Each value maps to a light background colour in UpdateType; Info is the default.
        /// </summary>
        public enum TipType
        {
            Info,
            Warning,
            Error
        }

        #region bindings

        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(TextTipContentView), string.Empty);
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TextTipContentView), string.Empty);
        public static readonly BindableProperty HasTitleProperty = BindableProperty.Create(nameof(HasTitle), typeof(bool), typeof(TextTipContentView), true);
        /// <summary>
        /// The callback re-applies the style only when the value changes; the constructor applies
        /// the default, false.
        /// </summary>
        public static readonly BindableProperty IsTitleBoldProperty = BindableProperty.Create(nameof(IsTitleBold), typeof(bool), typeof(TextTipContentView), false, propertyChanged: (b, o, n) => ((TextTipContentView)b).UpdateTitleStyle());
        public static readonly BindableProperty TypeProperty = BindableProperty.Create(nameof(Type), typeof(TipType), typeof(TextTipContentView), TipType.Info, propertyChanged: (b, o, n) => ((TextTipContentView)b).UpdateType());
        public static readonly BindableProperty ChildAutomationIdProperty = BindableProperty.Create(nameof(ChildAutomationId), typeof(string), typeof(TextTipContentView));

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public bool HasTitle
        {
            get => (bool)GetValue(HasTitleProperty);
            set => SetValue(HasTitleProperty, value);
        }

        public bool IsTitleBold
        {
            get => (bool)GetValue(IsTitleBoldProperty);
            set => SetValue(IsTitleBoldProperty, value);
        }

        public TipType Type
        {
            get => (TipType)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public string ChildAutomationId
        {
            get => (string)GetValue(ChildAutomationIdProperty);
            set => SetValue(ChildAutomationIdProperty, value);
        }

        #endregion

        /// <summary>
        /// Kept as fields because the change callbacks restyle them after construction.
        /// </summary>
        private readonly Frame _tipFrame;
        private readonly Label _titleLabel;

        public TextTipContentView()
        {
            _titleLabel = new Label();
            _titleLabel.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            // Visibility follows HasTitle alone, not whether Title has any text.
            _titleLabel.SetBinding(IsVisibleProperty, new Binding(nameof(HasTitle), source: this));

            var textLabel = new Label { Style = StaticStyle.Body2Label };
            textLabel.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));

            _tipFrame = new Frame
            {
                Padding = 16,
                CornerRadius = StaticResource.CornerRadiusXLargeFloat,
                HasShadow = false,
                Content = new StackLayout { Spacing = 8, Children = { _titleLabel, textLabel } }
            };
            // The automation id goes on the frame, not on this view.
            _tipFrame.SetBinding(AutomationIdProperty, new Binding(nameof(ChildAutomationId), source: this));
            Content = _tipFrame;

            // Callbacks do not fire for default values, so both updates run here. They must come
            // after the fields are assigned, or they would dereference null.
            UpdateTitleStyle();
            UpdateType();
        }

        private void UpdateTitleStyle() => _titleLabel.Style = IsTitleBold ? StaticStyle.Body1BoldLabel : StaticStyle.Body1Label;

        private void UpdateType()
        {
            // A value outside the three named ones leaves the colour as it was.
            switch (Type)
            {
                case TipType.Info:
                    _tipFrame.BackgroundColor = StaticResource.InfoLight;
                    break;
                case TipType.Warning:
                    _tipFrame.BackgroundColor = StaticResource.WarningLight;
                    break;
                case TipType.Error:
                    _tipFrame.BackgroundColor = StaticResource.ErrorLight;
                    break;
            }
        }
    }
}

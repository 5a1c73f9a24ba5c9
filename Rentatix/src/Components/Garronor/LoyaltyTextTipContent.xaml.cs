/*
 * Backs a tip box whose frame, TipFrame, is declared in the markup. Title, Text and
 * ChildAutomationId are exposed for binding, HasTitle reports whether a title is set, and Type
 * picks the frame's background colour. UpdateType runs once after InitializeComponent and again
 * whenever Type changes.
 */
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Garronor
{
    /// <summary>
    /// A tip box of the loyalty forms: an optional title and a text on a coloured background.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoyaltyTextTipContent : ContentView
    {
        /// <summary>
        /// Grey is the only value, so UpdateType has a single colour to apply.
        /// </summary>
        public enum NoticeType
        {
            Grey
        }

        #region bindings

        /// <summary>
        /// HasTitle is computed, not stored, so each change of Title raises HasTitle's change
        /// notification by hand; this lets bindings on HasTitle re-read it.
        /// </summary>
        public static readonly BindableProperty TitleProperty =
            BindableProperty.Create(nameof(Title), typeof(string), typeof(LoyaltyTextTipContent), string.Empty, propertyChanged: (b, o, n) => ((LoyaltyTextTipContent)b).OnPropertyChanged(nameof(HasTitle)));

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(LoyaltyTextTipContent), string.Empty);

        public static readonly BindableProperty TypeProperty =
            BindableProperty.Create(nameof(Type), typeof(NoticeType), typeof(LoyaltyTextTipContent), NoticeType.Grey, propertyChanged: (b, o, n) => ((LoyaltyTextTipContent)b).UpdateType());

        public static readonly BindableProperty ChildAutomationIdProperty =
            BindableProperty.Create(nameof(ChildAutomationId), typeof(string), typeof(LoyaltyTextTipContent));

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

        public NoticeType Type
        {
            get => (NoticeType)GetValue(TypeProperty);
            set => SetValue(TypeProperty, value);
        }

        public string ChildAutomationId
        {
            get => (string)GetValue(ChildAutomationIdProperty);
            set => SetValue(ChildAutomationIdProperty, value);
        }

        /// <summary>
        /// Both null and the empty default count as no title.
        /// </summary>
        public bool HasTitle => !string.IsNullOrEmpty(Title);

        #endregion

        public LoyaltyTextTipContent()
        {
            InitializeComponent();
            // The change callback does not run for the default value. Without this call, the frame
            // would keep the colour set in its markup.
            UpdateType();
        }

        private void UpdateType()
        {
            switch (Type)
            {
                case NoticeType.Grey:
                    TipFrame.BackgroundColor = StaticResource.Rpm9Grey050Color;
                    break;
            }
        }
    }
}

/*
 * Extends TableView with bindable settings for row dividers, section headers and scroll bars. At
 * construction it assigns a default style from the registered style service when the service
 * supplies one. The values are only stored here and nothing in this class reads them, so their
 * effect depends on whatever consumes the properties.
 */
using JalbeRa.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalbeRa.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public class CustomTableView : TableView
    {
        /// <summary>
        /// Re-evaluated on every access, so each table performs its own service lookup.
        /// </summary>
        static IDefaultStyleService _defaultStyleService => DependencyService.Get<IDefaultStyleService>();

        public CustomTableView()
        {
            var defaultStyle = _defaultStyleService?.GetDefaultStyle<CustomTableView>(this);

            // Without a registered service or a returned style, Style is left untouched and the
            // inherited TableView defaults apply.
            if (defaultStyle != null)
                Style = defaultStyle;
        }

        public static readonly BindableProperty DividerColorProperty =
          BindableProperty.Create("DividerColor", typeof(Color), typeof(CustomTableView), Color.Default);
        public Color DividerColor { get { return (Color)GetValue(DividerColorProperty); } set { SetValue(DividerColorProperty, value); } }

        /// <summary>
        /// DividerHeight is an int with default 1, while HeaderFontSize below is a double with
        /// default 14.0. Each default literal must match its declared type, or
        /// BindableProperty.Create throws when the static fields initialize.
        /// </summary>
        public static readonly BindableProperty DividerHeightProperty =
          BindableProperty.Create("DividerHeight", typeof(int), typeof(CustomTableView), 1);
        public int DividerHeight { get { return (int)GetValue(DividerHeightProperty); } set { SetValue(DividerHeightProperty, value); } }

        /// <summary>
        /// The header divider and header text colors default to Color.Default, the same unset
        /// sentinel that DividerColor uses.
        /// </summary>
        public static readonly BindableProperty HeaderDividerColorProperty =
          BindableProperty.Create("HeaderDividerColor", typeof(Color), typeof(CustomTableView), Color.Default);
        public Color HeaderDividerColor { get { return (Color)GetValue(HeaderDividerColorProperty); } set { SetValue(HeaderDividerColorProperty, value); } }

        public static readonly BindableProperty HeaderFontSizeProperty =
          BindableProperty.Create("HeaderFontSize", typeof(double), typeof(CustomTableView), 14.0);
        public double HeaderFontSize { get { return (double)GetValue(HeaderFontSizeProperty); } set { SetValue(HeaderFontSizeProperty, value); } }

        public static readonly BindableProperty HeaderTextColorProperty =
          BindableProperty.Create("HeaderTextColor", typeof(Color), typeof(CustomTableView), Color.Default);
        public Color HeaderTextColor { get { return (Color)GetValue(HeaderTextColorProperty); } set { SetValue(HeaderTextColorProperty, value); } }

        /// <summary>
        /// Header visibility and both scroll bar flags default to true, so only an explicit false
        /// changes them.
        /// </summary>
        public static readonly BindableProperty ShowSectionHeadersProperty =
          BindableProperty.Create("ShowSectionHeaders", typeof(bool), typeof(CustomTableView), true);
        public bool ShowSectionHeaders { get { return (bool)GetValue(ShowSectionHeadersProperty); } set { SetValue(ShowSectionHeadersProperty, value); } }

        public static readonly BindableProperty HorizontalScrollBarEnabledProperty =
          BindableProperty.Create("HorizontalScrollBarEnabled", typeof(bool), typeof(CustomTableView), true);
        public bool HorizontalScrollBarEnabled { get { return (bool)GetValue(HorizontalScrollBarEnabledProperty); } set { SetValue(HorizontalScrollBarEnabledProperty, value); } }

        public static readonly BindableProperty VerticalScrollBarEnabledProperty =
          BindableProperty.Create("VerticalScrollBarEnabled", typeof(bool), typeof(CustomTableView), true);
        public bool VerticalScrollBarEnabled { get { return (bool)GetValue(VerticalScrollBarEnabledProperty); } set { SetValue(VerticalScrollBarEnabledProperty, value); } }
    }
}

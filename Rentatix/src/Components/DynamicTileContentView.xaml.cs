/*
 * Exposes two bindable properties, Tile and ChildAutomationId, for the compiled markup loaded by
 * InitializeComponent to bind to. Nothing in the code-behind reads them.
 */
using Rentatix.Application.ViewModels.Contents;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components
{
    /// <summary>
    /// One content tile of the home carousel: its background colour, first image and first text.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DynamicTileContentView : ContentView
    {
        /// <summary>
        /// Defaults to null and binds one way, so the view only reads the tile it is given and
        /// never writes back to the source.
        /// </summary>
        public static readonly BindableProperty TileProperty =
            BindableProperty.Create(nameof(Tile), typeof(TileViewModel), typeof(DynamicTileContentView), null, BindingMode.OneWay);

        public static readonly BindableProperty ChildAutomationIdProperty =
            BindableProperty.Create(nameof(ChildAutomationId), typeof(string), typeof(DynamicTileContentView), null, BindingMode.OneWay);

        public DynamicTileContentView()
        {
            InitializeComponent();
        }

        public TileViewModel Tile
        {
            get => (TileViewModel)GetValue(TileProperty);
            set => SetValue(TileProperty, value);
        }

        public string ChildAutomationId
        {
            get => (string)GetValue(ChildAutomationIdProperty);
            set => SetValue(ChildAutomationIdProperty, value);
        }
    }
}

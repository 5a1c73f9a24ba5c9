using JalbeRa;
using JalbeRa.Controls;
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Contents;
using Rentatix.Resources;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components
{
    /// <summary>
    /// Carousel view of content on home screen.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeCarouselView : CustomContentView
    {
        /// <summary>
        /// Initiate a new instance of <see cref="HomeCarouselView"/>.
        /// </summary>
        public HomeCarouselView()
        {
            // Builds the XAML tree, whose root StackLayout binds to this view itself, so the
            // bindable properties below must stay public for those bindings to resolve.
            InitializeComponent();
        }

        /// <summary>
        /// Child <see cref="DynamicFirstTileContentView"/> automation id bindable property.
        /// </summary>
        public static readonly BindableProperty ChildDynamicFirstTileContentViewAutomationIdProperty =
            BindableProperty.Create(nameof(ChildDynamicFirstTileContentViewAutomationId), typeof(string), typeof(HomeCarouselView), null, BindingMode.TwoWay);

        /// <summary>
        /// Gets or sets the automation id of the child <see cref="DynamicFirstTileContentView"/>.
        /// </summary>
        public string ChildDynamicFirstTileContentViewAutomationId
        {
            // A null value leaves the child single tile view without an automation id; the child's
            // own ChildAutomationId is fixed in XAML.
            get { return (string)GetValue(ChildDynamicFirstTileContentViewAutomationIdProperty); }
            set { SetValue(ChildDynamicFirstTileContentViewAutomationIdProperty, value); }
        }

        /// <summary>
        /// <see cref="CarouselView"/> automation id bindable property.
        /// </summary>
        public static readonly BindableProperty ChildCarouselViewAutomationIdProperty =
            BindableProperty.Create(nameof(ChildCarouselViewAutomationId), typeof(string), typeof(HomeCarouselView), null, BindingMode.TwoWay);

        /// <summary>
        /// Gets or sets the automation id of the child <see cref="CarouselView"/>.
        /// </summary>
        public string ChildCarouselViewAutomationId
        {
            get { return (string)GetValue(ChildCarouselViewAutomationIdProperty); }
            set { SetValue(ChildCarouselViewAutomationIdProperty, value); }
        }

        /// <summary>
        /// <see cref="TileCollection"/> bindable property.
        /// </summary>
        public static readonly BindableProperty TileCollectionProperty =
            BindableProperty.Create(nameof(TileCollection), typeof(TileCollectionViewModel), typeof(HomeCarouselView), new TileCollectionViewModel(), BindingMode.TwoWay);

        /// <summary>
        /// Gets or sets tile collection.
        /// </summary>
        public TileCollectionViewModel TileCollection
        {
            // The default instance is created once by BindableProperty.Create and shared by every
            // HomeCarouselView that never sets this property, so mutating it affects all of them.
            get { return (TileCollectionViewModel)GetValue(TileCollectionProperty); }
            set { SetValue(TileCollectionProperty, value); }
        }
    }
}

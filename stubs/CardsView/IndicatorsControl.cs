// Stand-in for CardsView's PanCardView.Controls.IndicatorsControl: placed inside a CardsView, it
// shows one Frame per item, styled with SelectedIndicatorStyle for the current one and
// UnselectedIndicatorStyle for the others.
using System.ComponentModel;
using Xamarin.Forms;

namespace PanCardView.Controls
{
    public class IndicatorsControl : StackLayout
    {
        public static readonly BindableProperty SelectedIndicatorStyleProperty =
            BindableProperty.Create(nameof(SelectedIndicatorStyle), typeof(Style), typeof(IndicatorsControl), null,
                propertyChanged: (b, o, n) => ((IndicatorsControl)b).Refresh());

        public static readonly BindableProperty UnselectedIndicatorStyleProperty =
            BindableProperty.Create(nameof(UnselectedIndicatorStyle), typeof(Style), typeof(IndicatorsControl), null,
                propertyChanged: (b, o, n) => ((IndicatorsControl)b).Refresh());

        CardsView _cardsView;

        public IndicatorsControl()
        {
            Orientation = StackOrientation.Horizontal;
            HorizontalOptions = LayoutOptions.Center;
            VerticalOptions = LayoutOptions.End;
        }

        public Style SelectedIndicatorStyle
        {
            get => (Style)GetValue(SelectedIndicatorStyleProperty);
            set => SetValue(SelectedIndicatorStyleProperty, value);
        }

        public Style UnselectedIndicatorStyle
        {
            get => (Style)GetValue(UnselectedIndicatorStyleProperty);
            set => SetValue(UnselectedIndicatorStyleProperty, value);
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (_cardsView != null)
                _cardsView.PropertyChanged -= OnCardsViewPropertyChanged;
            _cardsView = Parent as CardsView;
            if (_cardsView != null)
                _cardsView.PropertyChanged += OnCardsViewPropertyChanged;
            Refresh();
        }

        void OnCardsViewPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CardsView.SelectedIndex) || e.PropertyName == nameof(CardsView.ItemsCount))
                Refresh();
        }

        void Refresh()
        {
            Children.Clear();
            for (var i = 0; i < (_cardsView?.ItemsCount ?? 0); i++)
                Children.Add(new Frame
                {
                    Padding = 0,
                    HasShadow = false,
                    Style = i == _cardsView.SelectedIndex ? SelectedIndicatorStyle : UnselectedIndicatorStyle
                });
        }
    }
}

// Stand-in for CardsView's PanCardView.CardsView and PanCardView.CarouselView: a Grid that shows the
// item at SelectedIndex, created from ItemTemplate, under its other children (e.g. IndicatorsControl).
// With a SlideShowDuration it moves on to the next item (cyclically) every so many milliseconds
// while it is in a visual tree; a linked Xamarin.Forms IndicatorView follows SelectedIndex.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using Xamarin.Forms;

namespace PanCardView
{
    public class CardsView : Grid
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CardsView), null,
                propertyChanged: (b, o, n) => ((CardsView)b).OnItemsSourceChanged(o as INotifyCollectionChanged, n as INotifyCollectionChanged));

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CardsView), null,
                propertyChanged: (b, o, n) => ((CardsView)b).ShowCurrentItem());

        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(CardsView), 0, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((CardsView)b).ShowCurrentItem());

        public static readonly BindableProperty SlideShowDurationProperty =
            BindableProperty.Create(nameof(SlideShowDuration), typeof(int), typeof(CardsView), 0,
                propertyChanged: (b, o, n) => ((CardsView)b).RestartSlideShow());

        View _currentView;
        IndicatorView _indicatorView;
        int _slideShowRun;

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set => SetValue(SelectedIndexProperty, value);
        }

        /// <summary>Milliseconds between automatic moves to the next item; 0 means no slide show.</summary>
        public int SlideShowDuration
        {
            get => (int)GetValue(SlideShowDurationProperty);
            set => SetValue(SlideShowDurationProperty, value);
        }

        public int ItemsCount => ItemsSource?.Cast<object>().Count() ?? 0;

        public IndicatorView IndicatorView
        {
            get => _indicatorView;
            set
            {
                _indicatorView = value;
                value?.SetBinding(IndicatorView.ItemsSourceProperty, new Binding(nameof(ItemsSource), source: this));
                value?.SetBinding(IndicatorView.PositionProperty, new Binding(nameof(SelectedIndex), BindingMode.TwoWay, source: this));
            }
        }

        protected override void OnParentSet()
        {
            base.OnParentSet();
            RestartSlideShow();
        }

        void OnItemsSourceChanged(INotifyCollectionChanged oldItems, INotifyCollectionChanged newItems)
        {
            if (oldItems != null)
                oldItems.CollectionChanged -= OnItemsChanged;
            if (newItems != null)
                newItems.CollectionChanged += OnItemsChanged;
            OnItemsChanged(this, null);
        }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged(nameof(ItemsCount));
            if (SelectedIndex >= ItemsCount)
                SelectedIndex = 0;
            ShowCurrentItem();
        }

        /// <summary>
        /// Only the selected item ever gets a view, and nothing moves between items except
        /// SelectedIndex changes, unlike PanCardView's CardsView, which also keeps views for
        /// neighbouring items and pans between them with gestures and animation.
        /// </summary>
        void ShowCurrentItem()
        {
            if (_currentView != null)
                Children.Remove(_currentView);
            _currentView = null;

            var item = ItemsSource?.Cast<object>().ElementAtOrDefault(SelectedIndex);
            var template = ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : ItemTemplate;
            if (item == null || template == null)
                return;

            _currentView = (View)template.CreateContent();
            _currentView.BindingContext = item;
            Children.Insert(0, _currentView);
        }

        void RestartSlideShow()
        {
            var run = ++_slideShowRun;
            if (SlideShowDuration <= 0 || Parent == null)
                return;

            Device.StartTimer(TimeSpan.FromMilliseconds(SlideShowDuration), () =>
            {
                if (run != _slideShowRun)
                    return false;
                if (ItemsCount > 1)
                    SelectedIndex = (SelectedIndex + 1) % ItemsCount;
                return true;
            });
        }
    }

    /// <summary>
    /// The body is empty, so this behaves exactly like CardsView here; PanCardView's CarouselView
    /// slides items sideways in a row rather than stacking them as cards.
    /// </summary>
    public class CarouselView : CardsView
    {
    }
}

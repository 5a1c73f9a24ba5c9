// Stands in for Xamarin.Forms.Platform.Android's renderer bases (VisualElementRenderer, ViewRenderer and
// the control renderers the Android folders derive from, DefaultRenderer for the other elements): a
// renderer takes an element, creates its native control, forwards the element's property changes and
// focus requests, and keeps the native view's state; nothing is drawn.
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Xamarin.Forms.Internals;
using AListView = Android.Widget.ListView;
using AProgressBar = Android.Widget.ProgressBar;
using ASwitch = Android.Widget.Switch;
using AView = Android.Views.View;
using AWebView = Android.Webkit.WebView;

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer : IRegisterable, IDisposable
    {
        VisualElement Element { get; }

        AView View { get; }

        void SetElement(VisualElement element);

        SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint);
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }

        public TElement NewElement { get; }
    }

    public class VisualElementChangedEventArgs : ElementChangedEventArgs<VisualElement>
    {
        public VisualElementChangedEventArgs(VisualElement oldElement, VisualElement newElement) : base(oldElement, newElement) { }
    }

    /// <summary>What renderers share: following one element, and its automation id as the view's description.</summary>
    static class RendererTracker
    {
        public static void Track(VisualElement oldElement, VisualElement newElement, PropertyChangedEventHandler handler)
        {
            if (oldElement != null) oldElement.PropertyChanged -= handler;
            if (newElement != null) newElement.PropertyChanged += handler;
        }
    }

    public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context) { }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        /// <summary>
        /// A wrong element type fails this cast with InvalidCastException. Xamarin.Forms checks the
        /// type first and throws ArgumentException.
        /// </summary>
        void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

        public void SetElement(TElement element)
        {
            var oldElement = Element;
            Element = element;
            RendererTracker.Track(oldElement, element, OnElementPropertyChanged);
            if (oldElement != null) oldElement.FocusChangeRequested -= OnFocusChangeRequested;
            if (element != null) element.FocusChangeRequested += OnFocusChangeRequested;
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
            if (element != null)
            {
                SetAutomationId(element.AutomationId);
                SetContentDescription();
            }
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) { }

        /// <summary>The element's Focus() / Unfocus(): the view takes or gives up the focus, and tells the element.</summary>
        void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e)
        {
            // Every request succeeds and IsFocused is set directly, without moving the Android
            // focus. In Xamarin.Forms the native view takes or clears the focus, and its focus
            // listener updates IsFocused.
            e.Result = true;
            ((IVisualElementController)Element).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, e.Focus);
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.AutomationIdProperty.PropertyName)
                SetAutomationId(Element.AutomationId);
            else if (e.PropertyName == AutomationProperties.NameProperty.PropertyName || e.PropertyName == AutomationProperties.HelpTextProperty.PropertyName)
                SetContentDescription();
        }

        protected virtual AView DescribedView => this;

        protected virtual void SetAutomationId(string id)
        {
            if (id != null) DescribedView.ContentDescription = id;
        }

        protected virtual void SetContentDescription()
        {
            var name = (string)Element.GetValue(AutomationProperties.NameProperty);
            if (!string.IsNullOrEmpty(name)) DescribedView.ContentDescription = name;
        }

        /// <summary>
        /// Both constraints are ignored and nothing is measured, so the last measured size is
        /// returned. Xamarin.Forms measures the view with the constraints first. The other
        /// renderers here do the same.
        /// </summary>
        public virtual SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) => new SizeRequest(new Size(MeasuredWidth, MeasuredHeight));

        protected override void Dispose(bool disposing)
        {
            if (disposing && Element != null)
            {
                Element.PropertyChanged -= OnElementPropertyChanged;
                Element.FocusChangeRequested -= OnFocusChangeRequested;
            }
            base.Dispose(disposing);
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TNativeView Control { get; private set; }

        protected bool AutoPackage { get; set; } = true;

        protected override AView DescribedView => (AView)Control ?? this;

        protected virtual TNativeView CreateNativeControl() => default(TNativeView);

        protected void SetNativeControl(TNativeView control)
        {
            if (Control != null && AutoPackage) RemoveView(Control);
            Control = control;
            if (control == null) return;
            if (AutoPackage) AddView(control);
            control.Enabled = Element?.IsEnabled ?? true;
        }

        /// <summary>What each control renderer does first for a new element (the generic base creates nothing).</summary>
        internal void EnsureNativeControl(ElementChangedEventArgs<TView> e)
        {
            if (e.NewElement != null && Control == null)
                SetNativeControl(CreateNativeControl());
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Control == null) return;
            if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName)
                Control.Enabled = Element.IsEnabled;
            else if (e.PropertyName == VisualElement.IsFocusedProperty.PropertyName)
                Control.Focused = Element.IsFocused;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Control?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ViewRenderer : ViewRenderer<View, AView>
    {
        public ViewRenderer(Context context) : base(context) { }
    }

    /// <summary>The renderer of an element no [ExportRenderer] names.</summary>
    public class DefaultRenderer : VisualElementRenderer<VisualElement>
    {
        public DefaultRenderer(Context context) : base(context) { }
    }

    public class BoxRenderer : VisualElementRenderer<BoxView>
    {
        public BoxRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<BoxView> e)
        {
            base.OnElementChanged(e);
            // Only the first Color is applied. Later Color changes are not followed, though
            // Xamarin.Forms updates the background for them.
            if (e.NewElement != null) SetBackgroundColor(e.NewElement.Color.ToAndroid());
        }
    }

    public class FormsEditText : EditText
    {
        public FormsEditText(Context context) : base(context) { }
    }

    /// <summary>Base of the entry and editor renderers: the text and placeholder follow the element.</summary>
    public abstract class EditTextRendererBase<TElement> : ViewRenderer<TElement, FormsEditText> where TElement : InputView
    {
        protected EditTextRendererBase(Context context) : base(context) { }

        protected override FormsEditText CreateNativeControl() => new FormsEditText(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
            base.OnElementChanged(e);
            EnsureNativeControl(e);
            if (e.NewElement == null) return;
            // Text only goes from the element to the control. Typing in the native field leaves
            // the element's Text unchanged, whereas the Xamarin.Forms text watcher writes it back.
            Control.Text = e.NewElement.Text;
            Control.Hint = e.NewElement.Placeholder;
            UpdatePlaceholderColor();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == InputView.TextProperty.PropertyName)
                Control.Text = Element.Text;
            else if (e.PropertyName == InputView.PlaceholderProperty.PropertyName)
                Control.Hint = Element.Placeholder;
            else if (e.PropertyName == InputView.PlaceholderColorProperty.PropertyName)
                UpdatePlaceholderColor();
        }

        protected virtual void UpdatePlaceholderColor()
        {
            if (Element.PlaceholderColor != Color.Default)
                Control.SetHintTextColor(Element.PlaceholderColor.ToAndroid());
        }
    }

    public class EntryRenderer : EditTextRendererBase<Entry>
    {
        public EntryRenderer(Context context) : base(context) { }
    }

    public class EditorRenderer : EditTextRendererBase<Editor>
    {
        public EditorRenderer(Context context) : base(context) { }
    }

    public class DatePickerRenderer : ViewRenderer<DatePicker, EditText>
    {
        public DatePickerRenderer(Context context) : base(context) { }

        protected override EditText CreateNativeControl() => new EditText(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);
            // No date dialog opens on a tap, and the field's text is never read back.
            // Xamarin.Forms shows a DatePickerDialog and sets Date from the choice.
            EnsureNativeControl(e);
            if (e.NewElement == null) return;
            UpdateDate();
            UpdateTextColor();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == DatePicker.DateProperty.PropertyName || e.PropertyName == DatePicker.FormatProperty.PropertyName)
                UpdateDate();
            else if (e.PropertyName == DatePicker.TextColorProperty.PropertyName)
                UpdateTextColor();
        }

        void UpdateDate() => Control.Text = Element.Date.ToString(Element.Format);

        protected virtual void UpdateTextColor()
        {
            if (Element.TextColor != Color.Default) Control.SetTextColor(Element.TextColor.ToAndroid());
        }
    }

    public class TimePickerRenderer : ViewRenderer<TimePicker, EditText>
    {
        public TimePickerRenderer(Context context) : base(context) { }

        protected override EditText CreateNativeControl() => new EditText(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<TimePicker> e)
        {
            base.OnElementChanged(e);
            EnsureNativeControl(e);
            if (e.NewElement == null) return;
            UpdateTime();
            UpdateTextColor();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == TimePicker.TimeProperty.PropertyName || e.PropertyName == TimePicker.FormatProperty.PropertyName)
                UpdateTime();
            else if (e.PropertyName == TimePicker.TextColorProperty.PropertyName)
                UpdateTextColor();
        }

        void UpdateTime() => Control.Text = DateTime.Today.Add(Element.Time).ToString(Element.Format);

        protected virtual void UpdateTextColor()
        {
            if (Element.TextColor != Color.Default) Control.SetTextColor(Element.TextColor.ToAndroid());
        }
    }

    public class PickerRenderer : ViewRenderer<Picker, EditText>
    {
        public PickerRenderer(Context context) : base(context) { }

        protected override EditText CreateNativeControl() => new EditText(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            EnsureNativeControl(e);
            // Changes to the Items list are not followed here. Xamarin.Forms refreshes the text
            // when that collection changes.
            if (e.NewElement != null) UpdatePicker();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Picker.SelectedIndexProperty.PropertyName || e.PropertyName == Picker.TitleProperty.PropertyName)
                UpdatePicker();
        }

        void UpdatePicker()
        {
            Control.Hint = Element.Title;
            Control.Text = Element.SelectedIndex >= 0 && Element.SelectedIndex < Element.Items.Count ? Element.Items[Element.SelectedIndex] : null;
        }
    }

    public class ProgressBarRenderer : ViewRenderer<ProgressBar, AProgressBar>
    {
        public ProgressBarRenderer(Context context) : base(context) { }

        protected override AProgressBar CreateNativeControl() => new AProgressBar(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<ProgressBar> e)
        {
            base.OnElementChanged(e);
            // Only the native control is made; Progress is never copied to it, unlike
            // Xamarin.Forms.
            EnsureNativeControl(e);
        }
    }

    public class SliderRenderer : ViewRenderer<Slider, SeekBar>
    {
        public SliderRenderer(Context context) : base(context) { }

        protected override SeekBar CreateNativeControl() => new SeekBar(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Slider> e)
        {
            base.OnElementChanged(e);
            // Minimum, Maximum and Value are not copied to the seek bar, and moving it does not
            // change Value. Xamarin.Forms keeps the two in step.
            EnsureNativeControl(e);
        }
    }

    public class SwitchRenderer : ViewRenderer<Switch, ASwitch>
    {
        public SwitchRenderer(Context context) : base(context) { }

        protected override ASwitch CreateNativeControl() => new ASwitch(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Switch> e)
        {
            base.OnElementChanged(e);
            EnsureNativeControl(e);
            // Toggling the native switch does not write IsToggled back; in Xamarin.Forms its
            // checked listener does.
            if (e.NewElement != null) Control.Checked = e.NewElement.IsToggled;
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Switch.IsToggledProperty.PropertyName) Control.Checked = Element.IsToggled;
        }
    }

    public class SearchBarRenderer : ViewRenderer<SearchBar, SearchView>
    {
        public SearchBarRenderer(Context context) : base(context) { }

        protected override SearchView CreateNativeControl() => new SearchView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);
            EnsureNativeControl(e);
        }
    }

    public class ListViewRenderer : ViewRenderer<ListView, AListView>
    {
        public ListViewRenderer(Context context) : base(context) { }

        protected override AListView CreateNativeControl() => new AListView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
        {
            base.OnElementChanged(e);
            // No adapter is set on the native list, so no items are shown. Xamarin.Forms fills the
            // list from ItemsSource.
            EnsureNativeControl(e);
        }
    }

    public class WebViewRenderer : ViewRenderer<WebView, AWebView>
    {
        public WebViewRenderer(Context context) : base(context) { }

        protected internal IWebViewController ElementController => Element;

        protected override AWebView CreateNativeControl() => new AWebView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
        {
            base.OnElementChanged(e);
            // Source is never loaded into the native WebView. Xamarin.Forms loads it when the
            // element is set and whenever Source changes.
            EnsureNativeControl(e);
        }

        protected internal void UpdateCanGoBackForward()
        {
            if (Element == null || Control == null) return;
            ElementController.CanGoBack = Control.CanGoBack();
            ElementController.CanGoForward = Control.CanGoForward();
        }
    }

    public class TableViewRenderer : ViewRenderer<TableView, AListView>
    {
        public TableViewRenderer(Context context) : base(context) { }

        public TableViewModelRenderer Adapter { get; private set; }

        protected override AListView CreateNativeControl() => new AListView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<TableView> e)
        {
            base.OnElementChanged(e);
            EnsureNativeControl(e);
            Adapter?.Dispose();
            // The model renderer is kept but never set as the native list's Adapter, so the list
            // shows no rows. Xamarin.Forms sets it as the adapter.
            Adapter = e.NewElement != null ? GetModelRenderer(Control, e.NewElement) : null;
        }

        protected virtual TableViewModelRenderer GetModelRenderer(AListView listView, TableView view) => new TableViewModelRenderer(Context, listView, view);

        protected override void Dispose(bool disposing)
        {
            if (disposing) Adapter?.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>The table's rows: per section a header row (a TextCell with the section title), then its cells.</summary>
    public class TableViewModelRenderer : Java.Lang.Object
    {
        readonly Context _context;
        readonly TableView _view;

        public TableViewModelRenderer(Context context, AListView listView, TableView view)
        {
            _context = context;
            _view = view;
        }

        protected virtual Cell GetCellForPosition(int position)
        {
            foreach (var section in _view.Root)
            {
                if (position == 0) return new TextCell { Text = section.Title, TextColor = section.TextColor };
                position--;
                if (position < section.Count) return section[position];
                position -= section.Count;
            }
            throw new ArgumentOutOfRangeException(nameof(position));
        }

        /// <summary>A row: the cell's view, then a divider line below it.</summary>
        public virtual AView GetView(int position, AView convertView, global::Android.Views.ViewGroup parent)
        {
            // convertView is ignored, and a TextCell's text is the only content shown. Other cells
            // get an empty layout, where Xamarin.Forms builds each cell's view through its cell
            // renderer.
            var cell = GetCellForPosition(position);
            var cellView = new LinearLayout(_context);
            if (cell is TextCell textCell)
                cellView.AddView(new TextView(_context) { Text = textCell.Text });
            var row = new LinearLayout(_context);
            row.AddView(cellView);
            row.AddView(new AView(_context));
            return row;
        }
    }

    public abstract class CellRenderer : IRegisterable
    {
        protected virtual AView GetCellCore(Cell item, AView convertView, global::Android.Views.ViewGroup parent, Context context) => new LinearLayout(context);

        protected virtual void OnCellPropertyChanged(object sender, PropertyChangedEventArgs args) { }
    }

    public class ViewCellRenderer : CellRenderer
    {
        public ViewCellRenderer() { }
    }

    public class ScrollViewRenderer : AndroidX.Core.Widget.NestedScrollView, IVisualElementRenderer
    {
        public ScrollViewRenderer(Context context) : base(context) { }

        public ScrollView Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (ScrollView)element;
            OnElementChanged(new VisualElementChangedEventArgs(oldElement, element));
        }

        protected virtual void OnElementChanged(VisualElementChangedEventArgs e) { }

        public SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) => new SizeRequest(new Size(MeasuredWidth, MeasuredHeight));
    }

    /// <summary>Base of Forms' check box renderer: the renderer is the native check box.</summary>
    public class CheckBoxRendererBase : AppCompatCheckBox, IVisualElementRenderer
    {
        public CheckBoxRendererBase(Context context) : base(context) { }

        protected CheckBox Element { get; private set; }

        protected AppCompatCheckBox Control => this;

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (CheckBox)element;
            RendererTracker.Track(oldElement, Element, OnElementPropertyChanged);
            if (Element != null)
            {
                // Checking the native box does not write IsChecked back to the element; in
                // Xamarin.Forms its checked listener does.
                Checked = Element.IsChecked;
                Enabled = Element.IsEnabled;
            }
            OnElementChanged(new ElementChangedEventArgs<CheckBox>(oldElement, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<CheckBox> e) { }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == CheckBox.IsCheckedProperty.PropertyName) Checked = Element.IsChecked;
            else if (e.PropertyName == VisualElement.IsEnabledProperty.PropertyName) Enabled = Element.IsEnabled;
        }

        public SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) => new SizeRequest(new Size(MeasuredWidth, MeasuredHeight));

        protected override void Dispose(bool disposing)
        {
            if (disposing) RendererTracker.Track(Element, null, OnElementPropertyChanged);
            base.Dispose(disposing);
        }
    }

    public class CheckBoxRenderer : CheckBoxRendererBase
    {
        public CheckBoxRenderer(Context context) : base(context) { }
    }

    /// <summary>Lays out a button's image and text; the button renderer keeps one.</summary>
    public class ButtonLayoutManager : IDisposable
    {
        bool _maintainLegacyMeasurements = true;

        /// <summary>
        /// Ignores the renderer and lays out nothing, and Dispose is empty too. Xamarin.Forms's
        /// manager places the button's image and text.
        /// </summary>
        public ButtonLayoutManager(IVisualElementRenderer renderer) { }

        public void Dispose() { }
    }
}

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class ButtonRenderer : ViewRenderer<Button, AppCompatButton>
    {
        ButtonLayoutManager _buttonLayoutManager;

        public ButtonRenderer(Context context) : base(context) => _buttonLayoutManager = new ButtonLayoutManager(this);

        protected override AppCompatButton CreateNativeControl() => new AppCompatButton(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);
            EnsureNativeControl(e);
            if (e.NewElement == null) return;
            // Taps on the native button are not forwarded, so the element's Clicked never fires
            // from them. Xamarin.Forms sends them to the element.
            Control.Text = e.NewElement.Text;
            UpdateBackground();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Button.TextProperty.PropertyName)
                Control.Text = Element.Text;
        }

        protected virtual void UpdateBackground()
        {
            if (Element.BackgroundColor != Color.Default) Control.SetBackgroundColor(Element.BackgroundColor.ToAndroid());
        }
    }

    /// <summary>Forms' frame renderer: the renderer is the card; its background is a rounded GradientDrawable.</summary>
    public class FrameRenderer : AndroidX.CardView.Widget.CardView, IVisualElementRenderer
    {
        readonly GradientDrawable _backgroundDrawable = new GradientDrawable();

        public FrameRenderer(Context context) : base(context) => SetBackground(_backgroundDrawable);

        protected Frame Element { get; private set; }

        protected AndroidX.CardView.Widget.CardView Control => this;

        VisualElement IVisualElementRenderer.Element => Element;

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (Frame)element;
            RendererTracker.Track(oldElement, Element, OnElementPropertyChanged);
            OnElementChanged(new ElementChangedEventArgs<Frame>(oldElement, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            if (e.NewElement == null) return;
            UpdateBackground();
            UpdateCornerRadius();
            UpdateShadow();
        }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName || e.PropertyName == Frame.BorderColorProperty.PropertyName)
                UpdateBackground();
            else if (e.PropertyName == Frame.CornerRadiusProperty.PropertyName)
                UpdateCornerRadius();
            else if (e.PropertyName == Frame.HasShadowProperty.PropertyName)
                UpdateShadow();
        }

        void UpdateBackground()
        {
            _backgroundDrawable.SetColor(Element.BackgroundColor == Color.Default ? global::Android.Graphics.Color.White : Element.BackgroundColor.ToAndroid());
            if (Element.BorderColor != Color.Default)
                _backgroundDrawable.SetStroke(3, Element.BorderColor.ToAndroid());
        }

        void UpdateCornerRadius()
        {
            float radius = Element.CornerRadius < 0 ? 5 : Element.CornerRadius;
            _backgroundDrawable.SetCornerRadius(Context.ToPixels(radius));
        }

        void UpdateShadow() => Elevation = Element.HasShadow ? Context.ToPixels(5) : 0;

        public SizeRequest GetDesiredSize(int widthConstraint, int heightConstraint) => new SizeRequest(new Size(MeasuredWidth, MeasuredHeight));

        protected override void Dispose(bool disposing)
        {
            if (disposing) RendererTracker.Track(Element, null, OnElementPropertyChanged);
            base.Dispose(disposing);
        }
    }

    /// <summary>The navigation page's renderer holds its toolbar, laid out from the app's "toolbar" layout.</summary>
    public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
    {
        public NavigationPageRenderer(Context context) : base(context)
            => AddView(new AndroidX.AppCompat.Widget.Toolbar(context) { Id = context.Resources.GetIdentifier("toolbar", "id", context.PackageName) });
    }
}

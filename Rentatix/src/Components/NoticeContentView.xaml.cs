/*
 * Shows a notice whose look is set through bindable properties: a background shape, two colors, an
 * icon string and text. Of these, only the shape property has a change callback, and it switches
 * which of EllipseShape and RectangleShape is visible. The color, icon and text properties only
 * hold values for bindings to read.
 */
using Xamarin.Forms;
using Rentatix.Resources;

namespace Rentatix.Components
{
    public partial class NoticeContentView : ContentView
    {
        public NoticeContentView()
        {
            // Builds the child elements, including EllipseShape and RectangleShape.
            // UpdateGeometryShape changes their visibility, so it needs them to exist.
            InitializeComponent();
        }

        #region Properties

        #region GeometryShape

        /// <summary>
        /// None hides both shapes. Ellipse and Rectangle each show one shape and hide the other.
        /// </summary>
        public enum GeometryShapes 
        {
            None,
            Ellipse,
            Rectangle
        }

        /// <summary>
        /// The default is Rectangle, and the callback runs only when the value changes. A view left
        /// at the default, or set to Rectangle again, never calls UpdateGeometryShape, so its first
        /// shape visibility is whatever the children already have.
        /// </summary>
        public static readonly BindableProperty GeometryShapeProperty = BindableProperty.Create(nameof(GeometryShape), typeof(GeometryShapes), typeof(NoticeContentView), GeometryShapes.Rectangle, BindingMode.OneWay, null, OnGeometryShapePropertyChanged);

        public GeometryShapes GeometryShape
        {
            get => (GeometryShapes)GetValue(GeometryShapeProperty);
            set => SetValue(GeometryShapeProperty, value);
        }

        #endregion
        
        
        #region GeometryShapeBackgroundColor

        /// <summary>
        /// This property has no change callback. Its default color is taken from StaticResource.
        /// </summary>
        public static readonly BindableProperty GeometryShapeBackgroundColorProperty =
            BindableProperty.Create(nameof(GeometryShapeBackgroundColor), typeof(Color),
                typeof(NoticeContentView), StaticResource.BackgroundDark, BindingMode.OneWay);


        public Color GeometryShapeBackgroundColor
        {
            get => (Color)GetValue(GeometryShapeBackgroundColorProperty);
            set => SetValue(GeometryShapeBackgroundColorProperty, value);
        }

        #endregion
        
        #region NoticeBackgroundColor

        public static readonly BindableProperty NoticeBackgroundColorProperty =
            BindableProperty.Create(nameof(NoticeBackgroundColor), typeof(Color),
                typeof(NoticeContentView), StaticResource.BackgroundPaper, BindingMode.OneWay);


        public Color NoticeBackgroundColor
        {
            get => (Color)GetValue(NoticeBackgroundColorProperty);
            set => SetValue(NoticeBackgroundColorProperty, value);
        }

        #endregion
        
        #region LeftIcon

        public static readonly BindableProperty LeftIconProperty =
            BindableProperty.Create(nameof(LeftIcon), typeof(string),
                typeof(NoticeContentView), "\uf82f", BindingMode.OneWay);


        public string LeftIcon
        {
            get => (string)GetValue(LeftIconProperty);
            set => SetValue(LeftIconProperty, value);
        }

        #endregion
        
        #region Text

        /// <summary>
        /// The default is null, so the notice starts with no text until Text is set or bound.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string),
                typeof(NoticeContentView), null, BindingMode.OneWay);


        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        #endregion
        

        #endregion


        #region Methods

        //Properties
        protected static void OnGeometryShapePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The type check skips any bindable that is not a NoticeContentView. The cast cannot
            // fail, because the property is created with the GeometryShapes type.
            if (bindable is NoticeContentView view) view.UpdateGeometryShape((GeometryShapes)newValue);
        }

        //Methods
        protected void UpdateGeometryShape(GeometryShapes geometryShape)
        {
            // For example, Ellipse sets the ellipse visible and the rectangle hidden. None goes to
            // the default branch, as does any integer cast to GeometryShapes that matches no
            // member, and both shapes are hidden.
            switch (geometryShape)
            {
                case GeometryShapes.Ellipse:
                    EllipseShape.IsVisible = true;
                    RectangleShape.IsVisible = false;
                    break;
                case GeometryShapes.Rectangle:
                    EllipseShape.IsVisible = false;
                    RectangleShape.IsVisible = true;
                    break;
                default:
                    EllipseShape.IsVisible = false;
                    RectangleShape.IsVisible = false;
                    break;
            }
        }
        #endregion
    }
}

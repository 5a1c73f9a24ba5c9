/*
 * Shows a used coupon as a Xamarin.Forms view built from its compiled XAML. The view exposes
 * bindable properties for the coupon view model, a child automation id and a border flag. Changing
 * the border flag recolours the frame named CouponFrame through a static change callback. A click
 * on the details button is passed on to listeners as the CouponClicked event, with this view as
 * sender.
 */
using System;
using JalbeRa;
using Rentatix.Application.ViewModels.Coupons;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Components.Coupons
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsedCouponContentView : ContentView
    {
        #region Events
        /// <summary>
        /// Raised only from the details button handler; if no handler is attached, the click does
        /// nothing.
        /// </summary>
        public event EventHandler? CouponClicked;
        #endregion

        #region Bindable Properties

        public static readonly new BindableProperty ChildAutomationIdProperty =
           BindableProperty.Create(
               propertyName: nameof(ChildAutomationId),
               returnType: typeof(string),
               declaringType: typeof(UsedCouponContentView));

        public string? ChildAutomationId
        {
            // No default value is given, so this reads null until the property is set or bound.
            get => (string?)GetValue(ChildAutomationIdProperty);
            set => SetValue(ChildAutomationIdProperty, value);
        }

        public static readonly BindableProperty CouponViewModelProperty =
            BindableProperty.Create(
                propertyName: nameof(CouponViewModel),
                returnType: typeof(CouponViewModel),
                declaringType: typeof(CouponContentView));

        public CouponViewModel CouponViewModel
        {
            // Without a default value, this is null until a view model is assigned or bound.
            get => (CouponViewModel)GetValue(CouponViewModelProperty);
            set => SetValue(CouponViewModelProperty, value);
        }

        /// <summary>
        /// Xamarin.Forms runs the change callback only when the value actually changes. Setting
        /// false over the default false therefore never calls UpdateBorder, and the frame keeps the
        /// border colour set in XAML.
        /// </summary>
        public static readonly BindableProperty HasBorderProperty =
            BindableProperty.Create(
                propertyName: nameof(HasBorder),
                returnType: typeof(bool),
                declaringType: typeof(CouponContentView),
                defaultValue: false,
                propertyChanged: OnHasBorderPropertyChanged);
        public bool HasBorder
        {
            get => (bool)GetValue(HasBorderProperty);
            set => SetValue(HasBorderProperty, value);
        }
        #endregion

        #region Constructors
        public UsedCouponContentView()
        {
            // This must run before any property callback touches CouponFrame, because the
            // XAML-generated code creates that field.
            InitializeComponent();
        }
        #endregion

        #region Methods
        protected static void OnHasBorderPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The callback is static and receives the owner untyped, so the pattern match finds
            // the instance to update.
            if (bindable is UsedCouponContentView control)
            {
                control.UpdateBorder((bool)newValue);
            }
        }

        protected void UpdateBorder(bool hasBorder)
        {
            // true gives the divider colour; false gives a transparent border, so the frame stays
            // but no line is drawn.
            CouponFrame.BorderColor = hasBorder ? StaticResource.DividerMainColor : Color.Transparent;
        }
        #endregion

        #region Clicked Events
        private void ShowCouponDetailsButton_Clicked(object sender, EventArgs e)
        {
            CouponClicked?.Invoke(this, new EventArgs());
        }
        #endregion
    }
}

/*
 * Keeps the app's status bar look as bindable properties on the application and pushes changes to
 * a system bars service. Each time a page appears, the page either sets up the status bars itself
 * or, unless it is a NavigationPage, the bars go back to their defaults. ConfigureStatusBarsAsync
 * is the single path to the service: under _lock it compares the requested look with the stored
 * one, stores the new one, and saves the margins the service returns into TopMargin and
 * BottomMargin.
 */
namespace JalbeRa
{
    using global::Xamarin.Forms;
    using JalbeRa.Controls;
    using JalbeRa.Enums;
    using JalbeRa.Helpers;
    using JalbeRa.Services;
    using System;
    using System.Threading.Tasks;

    public class CustomApplication : Application
    {
        /// <summary>
        /// An expression-bodied property, so the service is looked up again on every access rather
        /// than held in a field.
        /// </summary>
        protected static IExceptionHandlingService _exceptionHandlingService => DependencyService.Get<IExceptionHandlingService>();
        protected static ISystemBarsService _systemBarsService => DependencyService.Get<ISystemBarsService>();

        /// <summary>
        /// The typed helper takes the name "TopMargin" from the accessor, and the default is
        /// default(Thickness).
        /// </summary>
        public static readonly BindableProperty TopMarginProperty =
            BindableProperty<CustomApplication>.Create(x => x.TopMargin);
        public static readonly BindableProperty BottomMarginProperty =
            BindableProperty<CustomApplication>.Create(x => x.BottomMargin);

        /// <summary>
        /// These defaults are the values ResetStatusBarsAsync reads back, so changing one here
        /// changes what every reset applies.
        /// </summary>
        internal static readonly BindableProperty StatusBarForegroundColorProperty =
            BindableProperty<CustomApplication>.Create(x => x.StatusBarForegroundColor,
                StatusBarTextStyleEnum.Black);
        internal static readonly BindableProperty StatusBarBackgroundColorProperty =
            BindableProperty<CustomApplication>.Create(x => x.StatusBarBackgroundColor, Color.White);
        internal static readonly BindableProperty DrawUnderSystemBarsProperty =
            BindableProperty<CustomApplication>.Create(x => x.DrawUnderSystemBars, defaultValue: false, defaultBindingMode: BindingMode.OneWay);
        private readonly AsyncLock _lock = new AsyncLock(1);

        public CustomApplication()
        {
            this.PageAppearing += this.CustomApplication_PageAppearing;
        }

        /// <summary>
        /// Pages that implement IHandleStatusBars choose their own look. A NavigationPage triggers
        /// neither a setup nor a reset.
        /// </summary>
        private async void CustomApplication_PageAppearing(object sender, Page page)
        {
            if (page is IHandleStatusBars statusBarsHandler)
            {
                await statusBarsHandler.SetupStatusBars();
            }
            else if (!(page is NavigationPage))
            {
                await ResetStatusBarsAsync();
            }
        }

        public Thickness TopMargin
        {
            get => (Thickness)this.GetValue(TopMarginProperty);
            set => this.SetValue(TopMarginProperty, value);
        }

        public Thickness BottomMargin
        {
            get => (Thickness)this.GetValue(BottomMarginProperty);
            set => this.SetValue(BottomMarginProperty, value);
        }

        public StatusBarTextStyleEnum StatusBarForegroundColor
        {
            get => (StatusBarTextStyleEnum)this.GetValue(StatusBarForegroundColorProperty);
            set => this.SetValue(StatusBarForegroundColorProperty, value);
        }

        public Color StatusBarBackgroundColor
        {
            get => (Color)this.GetValue(StatusBarBackgroundColorProperty);
            set => this.SetValue(StatusBarBackgroundColorProperty, value);
        }

        public bool DrawUnderSystemBars
        {
            get => (bool)this.GetValue(DrawUnderSystemBarsProperty);
            set => this.SetValue(DrawUnderSystemBarsProperty, value);
        }

        public async Task ConfigureStatusBarsAsync(bool drawUnder, Color backgroundColor, StatusBarTextStyleEnum foregroundColor)
        {
            // Any exception thrown inside the lambda goes to the exception handling service
            // instead of straight to the caller.
            await _exceptionHandlingService.HandleAsync(async () =>
            {
                using (await _lock.LockAsync())
                {
                    // If all three values already match, the service is not called and the margins
                    // keep their last values. For example, two resets in a row make only one
                    // service call.
                    if (StatusBarForegroundColor != foregroundColor ||
                        StatusBarBackgroundColor != backgroundColor ||
                        DrawUnderSystemBars != drawUnder)
                    {
                        // The properties are stored before the service call, and the call is then
                        // given those stored values. The returned pair is deconstructed into
                        // TopMargin and BottomMargin.
                        StatusBarForegroundColor = foregroundColor;
                        StatusBarBackgroundColor = backgroundColor;
                        DrawUnderSystemBars = drawUnder;

                        (TopMargin, BottomMargin) = await _systemBarsService.SetupStatusBarAsync(DrawUnderSystemBars, StatusBarBackgroundColor, StatusBarForegroundColor);
                    }
                }
            });
        }

        /// <summary>
        /// Reads the registered defaults: false, Color.White and Black.
        /// </summary>
        public async Task ResetStatusBarsAsync()
        {
            await this.ConfigureStatusBarsAsync(
                (bool)DrawUnderSystemBarsProperty.DefaultValue,
                (Color)StatusBarBackgroundColorProperty.DefaultValue,
                (StatusBarTextStyleEnum)StatusBarForegroundColorProperty.DefaultValue);
        }
    }
}

/*
 * A debug page for time pickers that holds a two-way bindable selected time, which starts at the
 * current time of day.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

using Rentatix.Resources;

namespace Rentatix.Pages.DebugPages.ComponentPages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimePickersPage : BaseComponentPage {

        /*
        PROPERTIES
        */

        // Selected time

        public static readonly BindableProperty SelectedTimeProperty = BindableProperty.Create(
            "SelectedTime",
            typeof(TimeSpan),
            typeof(TimePickersPage),
            null,
            BindingMode.TwoWay
            );

        /// <summary>
        /// The getter casts the boxed value stored in the bindable property back to TimeSpan.
        /// </summary>
        public TimeSpan SelectedTime {
            get {
                return (TimeSpan)GetValue(SelectedTimeProperty);
            }
            set {
                SetValue(SelectedTimeProperty,value);
            }
        }

        /*
        CONSTRUCTORS
        */

        public TimePickersPage() {
            InitializeComponent();
            // Runs after InitializeComponent, so the XAML controls already exist when the value is
            // set; a page built at 14:30 starts at 14:30 plus seconds and fractions.
            SelectedTime = DateTime.Now.TimeOfDay;
        }

    }
}

/*
 * Backs a radio-button demo page whose radio buttons flip flags on a nested view model. The
 * handlers copy each button's checked state into Enabled or Valid. The view model raises change
 * notifications only on real changes. A change to Valid also re-announces CustomStyle, which is
 * computed from Valid, so bound views pick up the matching style.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rpm9RadioButtonsPage : BaseComponentPage {
        /// <summary>
        /// With OneWayToSource, the page's value is pushed to a bound source rather than read from
        /// it. The default is a single ViewModel created when the property is registered.
        /// </summary>
        public static BindableProperty CustomViewModelProperty = BindableProperty.Create("CustomViewModel", typeof(ViewModel), typeof(RadioButtonsPage), new ViewModel(), BindingMode.OneWayToSource);

        public Rpm9RadioButtonsPage() {
            InitializeComponent();
        }

        public ViewModel CustomViewModel { get => (ViewModel)GetValue(CustomViewModelProperty); set => SetValue(CustomViewModelProperty, value); }

        private void CustomEnabled_CheckedChanged(object sender, CheckedChangedEventArgs e) {
            // Writes the sender's checked state into Enabled. The setter ignores values equal to
            // the current one, so repeated events raise no extra notifications.
            CustomViewModel.Enabled = (sender as RadioButton).IsChecked;
        }

        private void CustomValid_CheckedChanged(object sender, CheckedChangedEventArgs e) {
            CustomViewModel.Valid = (sender as RadioButton).IsChecked;
        }

        public class ViewModel : JalbeRa.ViewModels.BaseViewModel {
            private bool _enabled = true;
            private bool _valid = true;
            private bool _checked = true;

            public bool Enabled {
                get => _enabled;
                set {
                    if (value != Enabled) {
                        _enabled = value;
                        RaisePropertyChanged(nameof(Enabled));
                    }
                }
            }

            public bool Valid {
                get => _valid;
                set {
                    if (value != Valid) {
                        _valid = value;
                        RaisePropertyChanged(nameof(Valid));
                        // CustomStyle has no backing field, so without this notification bindings
                        // would keep showing the previous style after Valid changes.
                        RaisePropertyChanged(nameof(CustomStyle));
                    }
                }
            }

            public bool Checked {
                get => _checked;
                set {
                    if (value != Checked) {
                        _checked = value;
                        RaisePropertyChanged(nameof(Checked));
                    }
                }
            }

            public Style CustomStyle {
                get {
                    // Example: Valid false returns the error style, while Valid true (the initial
                    // value) returns the normal style.
                    if (!Valid) {
                        return Rentatix.Resources.StaticStyle.Rpm9RadioButtonError;
                    } else {
                        return Rentatix.Resources.StaticStyle.Rpm9RadioButton;
                    }
                }
            }
        }
    }
}

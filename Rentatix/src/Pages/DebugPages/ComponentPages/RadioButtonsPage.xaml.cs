/*
 * A debug page that shows radio buttons in three sections, Default, Custom and Special, each with
 * its own ViewModel exposed as a bindable property. The CheckedChanged handlers copy a radio
 * button's IsChecked into the matching view model's Enabled or Valid flag. The Default section
 * drives only Enabled. A view model raises PropertyChanged only when a flag actually changes. A
 * change to Valid also re-announces CustomStyle and SpecialStyle, so bound buttons switch between
 * the normal and error styles.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using JalbeRa.Helpers;
using JalbeRa.ViewModels;

using Rentatix.Resources;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RadioButtonsPage : BaseComponentPage
    {
        public RadioButtonsPage()
        {
            InitializeComponent();
        }

        #region Default
        /// <summary>
        /// The default value is one ViewModel created when the type initializes. Pages that never
        /// assign this property share that instance, as the other two properties do with their own
        /// defaults.
        /// </summary>
        public static BindableProperty DefaultViewModelProperty = BindableProperty.Create(nameof(DefaultViewModel), typeof(ViewModel), typeof(RadioButtonsPage), new ViewModel(), defaultBindingMode: BindingMode.OneWay);
        public ViewModel DefaultViewModel
        {
            get => (ViewModel)GetValue(DefaultViewModelProperty);
            set => SetValue(DefaultViewModelProperty, value);
        }

        private void DefaultEnabled_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            // Copies the sending radio button's checked state into Enabled. Same pattern as the
            // Custom and Special handlers below, each writing to its own view model.
            DefaultViewModel.Enabled = (sender as RadioButton).IsChecked;
        }
        #endregion

        #region Custom
        public static BindableProperty CustomViewModelProperty = BindableProperty.Create(nameof(CustomViewModel), typeof(ViewModel), typeof(RadioButtonsPage), new ViewModel(), defaultBindingMode: BindingMode.OneWay);

        public ViewModel CustomViewModel
        {
            get => (ViewModel)GetValue(CustomViewModelProperty);
            set => SetValue(CustomViewModelProperty, value);
        }

        private void CustomEnabled_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            CustomViewModel.Enabled = (sender as RadioButton).IsChecked;
        }

        private void CustomValid_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            CustomViewModel.Valid = (sender as RadioButton).IsChecked;
        }
        #endregion

        #region Special
        public static BindableProperty SpecialViewModelProperty = BindableProperty.Create(nameof(SpecialViewModel), typeof(ViewModel), typeof(RadioButtonsPage), new ViewModel(), defaultBindingMode: BindingMode.OneWay);

        public ViewModel SpecialViewModel
        {
            get => (ViewModel)GetValue(SpecialViewModelProperty);
            set => SetValue(SpecialViewModelProperty, value);
        }

        private void SpecialEnabled_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            SpecialViewModel.Enabled = (sender as RadioButton).IsChecked;
        }

        private void SpecialValid_CheckedChanged(object sender, CheckedChangedEventArgs e)
        {
            SpecialViewModel.Valid = (sender as RadioButton).IsChecked;
        }
        #endregion

        /// <summary>
        /// Holds three bool flags that all start true, plus two styles derived only from Valid.
        /// </summary>
        public class ViewModel : BaseViewModel
        {
            private bool _enabled = true;
            public bool Enabled
            {
                get => _enabled;
                set
                {
                    // Comparing with the current value means assigning the same value raises no
                    // PropertyChanged.
                    if (value != Enabled)
                    {
                        _enabled = value;
                        RaisePropertyChanged();
                    }
                }
            }

            private bool _valid = true;
            public bool Valid
            {
                get => _valid;
                set
                {
                    if (value != Valid)
                    {
                        _valid = value;
                        RaisePropertyChanged();

                        // CustomStyle and SpecialStyle have no setters and are computed from
                        // Valid. They must be announced here so bindings re-read them.
                        RaisePropertyChanged(nameof(CustomStyle));
                        RaisePropertyChanged(nameof(SpecialStyle));
                    }
                }
            }

            private bool _checked = true;
            public bool Checked
            {
                get => _checked;
                set
                {
                    if (value != Checked)
                    {
                        _checked = value;
                        // Checked notifies only on a real change, like Enabled, and affects
                        // neither style.
                        RaisePropertyChanged();
                    }
                }
            }

            public Style CustomStyle
            {
                get
                {
                    // For example, Valid false gives the error style; Valid true, the initial
                    // value, gives the normal style.
                    if (!Valid)
                        return StaticStyle.CustomRadioButtonError;

                    return StaticStyle.CustomRadioButtonNormal;
                }
            }

            public Style SpecialStyle
            {
                get
                {
                    // Makes the same Valid-based choice as CustomStyle, using the Special style
                    // pair.
                    if (!Valid)
                        return StaticStyle.SpecialRadioButtonError;

                    return StaticStyle.SpecialRadioButtonNormal;
                }
            }
        }
    }
}

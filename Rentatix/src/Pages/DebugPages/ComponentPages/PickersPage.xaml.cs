/*
 * Debug page that offers a fixed list of five strings to pick from, keeping the current choice in
 * a two-way bindable property that starts on the first entry.
 */
using System.Collections.Generic;
using System.Linq;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PickersPage : BaseComponentPage
    {
        public List<string> ItemsSource { get; } = new List<string>()
        {
            "Value1",
            "Value2",
            "Value3",
            "Value4",
            "Value5"
        };

        /// <summary>
        /// TwoWay as the default mode lets a picker bound here write the user's choice back without
        /// the binding naming a mode.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(string), typeof(PickersPage), null,
            BindingMode.TwoWay);
        public string SelectedItem
        {
            get => (string)GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public PickersPage()
        {
            InitializeComponent();
            // With the list as built, First() yields "Value1".
            SelectedItem = ItemsSource.First();
        }
    }
}

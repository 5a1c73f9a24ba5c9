using System;
using Rentatix.Resources;
using JalbeRa;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DatePickersPage : BaseComponentPage
    {
        public DatePickersPage()
        {
            InitializeComponent();
            // Set after InitializeComponent so every filled picker bound here shows today rather
            // than the property's default DateTime.
            SelectedDate = DateTime.Today;
        }

        public static readonly BindableProperty SelectedDateProperty =
            BindableProperty.Create("SelectedDate", typeof(DateTime), typeof(DatePickersPage));
        public DateTime SelectedDate
        {
            get => (DateTime)GetValue(SelectedDateProperty);
            set => SetValue(SelectedDateProperty, value);
        }
    }
}

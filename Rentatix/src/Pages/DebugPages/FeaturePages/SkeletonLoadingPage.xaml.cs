/*
 * Shows a list of three identical store entries after an artificial 2.5 second wait, so the page
 * can display its loading state first. The wait runs when the page appears and again each time the
 * load button is clicked, and both paths go through HandleExceptionAsync and then SimulateDelay.
 * SimulateDelay nests the work inside UseLockAsync and UseLoadingAsync, then fills the bindable
 * Items property.
 */
using System;
using System.Collections.Generic;
using Rentatix.Application.ViewModels.Stores;
using JalbeRa.Controls;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using static Rentatix.Resources.Texts.MELLARIXTextResource;

namespace Rentatix.Pages.DebugPages.FeaturePages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SkeletonLoadingPage : CustomContentPage
    {
        /// <summary>
        /// The default is one list object created once, so every page shares that same empty list
        /// until CreateList assigns its own.
        /// </summary>
        public static readonly BindableProperty ItemsProperty =
            BindableProperty.Create(nameof(Items), typeof(List<StoreMinimalViewModel>), typeof(SkeletonLoadingPage),
                new List<StoreMinimalViewModel>());

        public SkeletonLoadingPage()
        {
            InitializeComponent();
        }


        public List<StoreMinimalViewModel> Items
        {
            get => (List<StoreMinimalViewModel>) GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }

        protected override async System.Threading.Tasks.Task OnCustomAppearing()
        {
            await HandleExceptionAsync(async () => { await SimulateDelay(); });
        }

        /// <summary>
        /// An event handler has to return void, so errors from the awaited work go through
        /// HandleExceptionAsync.
        /// </summary>
        private async void LoadButton_Clicked(object sender, EventArgs e)
        {
            await HandleExceptionAsync(async () => { await SimulateDelay(); });
        }

        private void CreateList()
        {
            // All three entries below wrap this same model object.
            var sampleStore = new StoreInformationModel()
            {
                EnglishAddress = "100 Example Blvd.",
                FrenchAddress = "100, boulevard Exemple",
                City = "Exampleville",
                FaxDisplay = FaxDisplayType.Default,
                DisplayName = "Jane Sample",
                Fax = "(555) 010-0101",
                FaxAdmin = "(555) 010-0102",
                PhoneNumber = "(555) 010-0100",
                Latitude = 45.49675M,
                Longitude = -73.407876M,
                OpenDate = DateTime.Parse("2012-01-01 00:00:00"),
                StoreState = StoreStateType.Open,
                StoreNumber = "180",
                StoreBusinessHours = new List<StoreBusinessHoursModel>(),
                StoreBusinessHoursException = new List<StoreBusinessHoursExceptionModel>(),
                StoreOptions = new StoreOptionsModel(),
                StoreType = StoreType.Pharmacy,
                Name = "Jane Sample",
                ZipCode = "A1A 1A1",
            };

            // List<T> raises no change events, so a new list is assigned through SetValue so that
            // bindings refresh.
            Items = new List<StoreMinimalViewModel>()
            {
                new StoreMinimalViewModel(sampleStore, null),
                new StoreMinimalViewModel(sampleStore, null),
                new StoreMinimalViewModel(sampleStore, null),
            };
        }

        private async System.Threading.Tasks.Task SimulateDelay()
        {
            await UseLockAsync(async () =>
                await UseLoadingAsync(async () =>
                {
                    await System.Threading.Tasks.Task.Delay(2500);
                    // The list is built only after the delay, so Items stays as the shared empty
                    // default until then.
                    CreateList();
                }));
        }
    }
}

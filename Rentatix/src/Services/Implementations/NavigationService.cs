/*
 * Forwards navigation requests to the MasterPage that is the current page of the app's root
 * CustomNavigationPage. MainPage must be a CustomNavigationPage, or reading CurrentPage throws. If
 * the current page is not a MasterPage, each method returns null instead of a Task and no
 * navigation happens.
 */
using JalbeRa.Controls;
using Rentatix.Pages;
using Rentatix.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Rentatix.Services.Implementations
{
    public class NavigationService : INavigationService
    {
        public Task PushAsync(CustomContentView contentView) => (((Xamarin.Forms.Application.Current.MainPage as CustomNavigationPage).CurrentPage as MasterPage))?.PushAsync(contentView);

        public Task PopAsync() => (((Xamarin.Forms.Application.Current.MainPage as CustomNavigationPage).CurrentPage as MasterPage))?.PopAsync();

        public Task PopToRootAsync() => (((Xamarin.Forms.Application.Current.MainPage as CustomNavigationPage).CurrentPage as MasterPage))?.PopToRootAsync();

        public Task PopToView(Type viewType) => (((Xamarin.Forms.Application.Current.MainPage as CustomNavigationPage).CurrentPage as MasterPage))?.PopToView(viewType);
    }
}

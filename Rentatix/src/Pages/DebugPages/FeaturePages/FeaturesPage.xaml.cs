/*
 * Debug page whose menu links open other pages by creating an instance of each link's target page
 * type and pushing it onto the navigation stack.
 */
using System;
using Rentatix.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.FeaturePages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FeaturesPage
	{
		public FeaturesPage()
		{
			InitializeComponent();
		}

		private async void NavigationLink_Clicked(object sender, EventArgs e)
		{
			await HandleExceptionAsync(async () =>
			{
				await UseLockAsync(async () =>
				{
					// Clicks from other senders, or from links without a target type, do nothing;
					// the target type needs a parameterless constructor and must derive from Page
					// for the cast.
					if(sender is Components.NavigationLinkMenuItem navigationLink && navigationLink.TargetPageType is { } pageType)
						await Navigation.PushAsync((Page) Activator.CreateInstance(pageType));
				});
			});
		}
	}
}

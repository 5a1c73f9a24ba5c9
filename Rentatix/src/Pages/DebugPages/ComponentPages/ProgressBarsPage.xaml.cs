/*
 * Shows a progress bar that fills linearly over ten seconds, then snaps back to empty, repeating
 * until the page's cancellation token is signalled.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProgressBarsPage : BaseComponentPage
	{
        public ProgressBarsPage()
		{
			InitializeComponent();
            // Not awaited, so the constructor returns while the loop keeps running.
            ProgressBarLoop();
        }
        
        private async void ProgressBarLoop()
        {
            // Checked only between cycles, so a fill that has started always completes.
            while (!_cancellationToken.IsCancellationRequested)
            {
                await progressBar.ProgressTo(1, 10000, Easing.Linear);
                // Resets to empty so the next fill starts from zero.
                progressBar.Progress = 0;
            }
        }
	}
}

/*
 * Static wrappers over Page.DisplayAlert that show either a two-button confirmation or a
 * one-button notice on the given page.
 */
using System.Threading.Tasks;
using Xamarin.Forms;

namespace JalbeRa.Helpers
{
    public static class DisplayAlertHelper
    {
        /// <summary>
        /// Returns true when the user picks accept.
        /// </summary>
        public static Task<bool> Show(Page page, string title, string message, string accept, string cancel)
            => page.DisplayAlert(title, message, accept, cancel);

        /// <summary>
        /// Completes when the user dismisses the single button.
        /// </summary>
        public static Task Show(Page page, string title, string message, string cancel)
            => page.DisplayAlert(title, message, cancel);
    }
}

using System;
using System.Threading.Tasks;

namespace JalbeRa.Controls
{
    /// <summary>
    /// The navigation of the host that shows a CustomContentView (the app's master page): views are
    /// pushed on and popped off a stack inside one page.
    /// </summary>
    public interface IInnerNavigation
    {
        Task PushAsync(CustomContentView contentView);

        Task PopAsync();

        /// <summary>
        /// Pops views until the top one is of the given type.
        /// </summary>
        Task PopToView(Type viewType);
    }
}

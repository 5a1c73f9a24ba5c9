/*
 * Contract for navigating among CustomContentView views: push one, pop one, pop to the root, or
 * pop back to a view of a given type.
 */
using JalbeRa.Controls;
using System;
using System.Threading.Tasks;

namespace Rentatix.Services
{
    public interface INavigationService
    {

        #region Methods

        Task PushAsync(CustomContentView contentView);

        Task PopAsync();

        Task PopToRootAsync();

        Task PopToView(Type viewType);
        #endregion
    }
}

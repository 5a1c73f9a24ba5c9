using System;
using System.Threading.Tasks;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a prevent appearing / disappearing service.
    /// </summary>
    public interface IPreventAppearingDisappearingService
    {
        /// <summary>
        /// Run the given function if there aren't any hooks
        /// </summary>
        /// <param name="task"></param>
        Task RunIfNoHooksAsync(Func<Task> task);

        /// <summary>
        /// Callt de gegeven functie uit als er nog geen
        /// haakjes zijn voor andere functies,
        /// hiermee voorkom je dat het scherm meerdere keren word geopend
        /// </summary>
        /// <param name="task">De Actie.</param>
        Task PreventAppearingDisappearingAsync(Func<Task> task);
    }
}

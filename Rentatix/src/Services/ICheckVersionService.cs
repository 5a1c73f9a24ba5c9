/*
 * Contract for an awaitable version check that returns a bool, with two events, for retry and for
 * skip, that carry CheckVersionEventArgs.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Services
{
    public interface ICheckVersionService
    {

        #region Events

        event EventHandler<CheckVersionEventArgs> CheckVersionRetry;

        event EventHandler<CheckVersionEventArgs> CheckVersionSkipped;

        #endregion

        #region Methods

        /// <summary>
        /// Omitting the token passes default, a token that can never be cancelled.
        /// </summary>
        Task<bool> CheckVersionAsync(object caller, CancellationToken cancellationToken = default);

        #endregion
    }
}

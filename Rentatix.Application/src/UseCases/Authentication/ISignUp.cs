/*
 * Declares an asynchronous use case taking a view Type and a required token, yielding a bool.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Authentication
{
    public interface ISignUp
    {
        Task<bool> ExecuteAsync(Type viewType, CancellationToken cancellationToken);
    }
}

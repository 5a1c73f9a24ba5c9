/*
 * Declares a use case that takes a view Type and an AuthenticationType defaulting to SignIn and
 * yields a bool, with optional cancellation.
 */
using Rentatix.Definitions.Enums;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Authentication
{
    public interface ISignIn
    {
        Task<bool> ExecuteAsync(Type viewType, AuthenticationType authenticationType = AuthenticationType.SignIn, CancellationToken cancellationToken = default);
    }
}

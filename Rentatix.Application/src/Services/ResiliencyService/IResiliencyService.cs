/*
 * Declares three named families of policy execution. Each family has an overload for an action
 * with no result and a generic overload for a function returning T. Every method takes a
 * cancellation token with no default, so callers must supply one.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.Services.ResiliencyService
{
    public interface IResiliencyService
    {
        Task AppTokenPoliciesExecute(Func<Task> action, CancellationToken cancellationToken);
        Task<T> AppTokenPoliciesExecute<T>(Func<Task<T>> function, CancellationToken cancellationToken);
        Task TimeoutRetryPoliciesExecute(Func<Task> action, CancellationToken cancellationToken);
        Task<T> TimeoutRetryPoliciesExecute<T>(Func<Task<T>> function, CancellationToken cancellationToken);
        Task NetworkPoliciesExecute(Func<Task> action, CancellationToken cancellationToken);
        Task<T> NetworkPoliciesExecute<T>(Func<Task<T>> function, CancellationToken cancellationToken);
    }
}

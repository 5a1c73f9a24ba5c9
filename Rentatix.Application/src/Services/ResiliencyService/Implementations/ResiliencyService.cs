/*
 * Runs API calls under Polly retry policies that are built anew for each call. From the outside
 * in, the layers are these: a single retry after waiting DelayMs on NetworkUnavailableException,
 * then a single retry after resetting API clients on a disposed-stream cancellation, and, for
 * app-token calls only, a single retry after refreshing the app token on SessionExpiredException.
 * The non-generic overloads wrap an action as a function returning true, so every path goes
 * through the generic code.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using JalbeRa.Definitions.Exceptions;
using Rentatix.Application.Gateways;
using Rentatix.Application.Services.Authentication;
using Polly;
using Polly.Retry;
using Polly.Wrap;
using Xamarin.Forms;

namespace Rentatix.Application.Services.ResiliencyService.Implementations
{
    public class ResiliencyService : IResiliencyService
    {
        /// <summary>
        /// Wait before the one network-unavailable retry, in milliseconds.
        /// </summary>
        protected const int DelayMs = 5000;

        private static ISsoService _ssoService => DependencyService.Get<ISsoService>();
        private static IApiClientFactory _apiClientFactory => DependencyService.Get<IApiClientFactory>();

        public Task AppTokenPoliciesExecute(Func<Task> action, CancellationToken cancellationToken)
        {
            return AppTokenPoliciesExecute<bool>(async () =>
            {
                await action();
                return true;
            }, cancellationToken);
        }

        public async Task<T> AppTokenPoliciesExecute<T>(Func<Task<T>> function, CancellationToken cancellationToken)
        {
            // The ct handed to the lambda is ignored, so the function keeps the token it captured.
            // cancellationToken goes to Polly itself.
            return await AppTokenPolicies().ExecuteAsync((ct) => function(), cancellationToken);
        }

        public Task TimeoutRetryPoliciesExecute(Func<Task> action, CancellationToken cancellationToken)
        {
            return TimeoutRetryPoliciesExecute<bool>(async () =>
            {
                await action();
                return true;
            }, cancellationToken);
        }

        public async Task<T> TimeoutRetryPoliciesExecute<T>(Func<Task<T>> function, CancellationToken cancellationToken)
        {
            return await TimeoutRetryPolicyAsync().ExecuteAsync((ct) => function(), cancellationToken);
        }

        public Task NetworkPoliciesExecute(Func<Task> action, CancellationToken cancellationToken)
        {
            return NetworkPoliciesExecute<bool>(async () =>
            {
                await action();
                return true;
            }, cancellationToken);
        }

        public async Task<T> NetworkPoliciesExecute<T>(Func<Task<T>> function, CancellationToken cancellationToken)
        {
            return await NetworkPolicies().ExecuteAsync((ct) => function(), cancellationToken);
        }


        private AsyncPolicyWrap AppTokenPolicies()
        {
            // WrapAsync makes the network stack the outer policy, so the session retry sits
            // innermost, right next to the call. Each outer retry reruns everything inside it, so
            // one call can run up to eight times.
            return NetworkPolicies().WrapAsync(Policy
            .Handle<SessionExpiredException>()
            .RetryAsync(async (exception, retryCount) =>
            {
                // RetryAsync with no count retries once, so a second SessionExpiredException
                // passes outward, and neither outer policy handles it.
                await _ssoService.RefreshAppTokenAsync();
            }));
        }

        private AsyncPolicyWrap NetworkPolicies()
        {
            return NetworkUnavailablePolicy().WrapAsync(TimeoutRetryPolicyAsync());
        }

        private AsyncRetryPolicy NetworkUnavailablePolicy()
        {
            return Policy
                .Handle<NetworkUnavailableException>()
                .WaitAndRetryAsync(1, attempt => TimeSpan.FromMilliseconds(DelayMs));
        }

        private AsyncRetryPolicy TimeoutRetryPolicyAsync()
        {
            return Policy
                .Handle<TaskCanceledException>(x =>
                {
                    if (x.InnerException is ObjectDisposedException disposedException)
                    {
                        // Only this disposed-stream case is retried. A TaskCanceledException with
                        // any other inner exception, or none, propagates.
                        return disposedException.Message.Contains("MobileAuthenticatedStream");
                    }

                    return false;
                })
                .RetryAsync(async (exception, retryCount) =>
                {
                    // The clients are reset before the retry, so the next attempt uses new ones.
                    _apiClientFactory.ResetClients();
                });
        }
    }
}

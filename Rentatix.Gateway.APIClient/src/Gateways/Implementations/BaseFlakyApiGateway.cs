/*
 * Lets derived gateways fail at random: Flaky runs func only when a random draw passes, and
 * otherwise throws NetworkUnavailableException.
 */
using JalbeRa.Definitions.Exceptions;
using System;

namespace Rentatix.Gateway.APIClient.Gateways.Implementations
{
    public class BaseFlakyApiGateway
    {
        protected static readonly Random _random = new Random();

        /// <summary>
        /// Next(1, 100) yields 1 to 99, so a rate of 66 passes 66 of 99 draws.
        /// </summary>
        protected static bool NetworkAvailable(int successRate = 66) => _random.Next(1, 100) <= successRate;

        protected static T Flaky<T>(Func<T> func, int successRate = 66)
        {
            if (!NetworkAvailable(successRate))
            {
                throw new NetworkUnavailableException(false);
            }

            return func.Invoke();
        }
    }
}

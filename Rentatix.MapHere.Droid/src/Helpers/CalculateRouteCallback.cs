/*
 * Connects HERE route calculation to a task by completing the TaskCompletionSource it is given
 * with the route length in kilometres, or faulting it on error.
 */
using Com.Here.Sdk.Routing;
using System.Threading.Tasks;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Rentatix.MapHere.Droid.Helpers
{
    public class CalculateRouteCallback
        : Java.Lang.Object, ICalculateRouteCallback
    {

        TaskCompletionSource<double> _tcs;

        public CalculateRouteCallback(TaskCompletionSource<double> tcs)
        {
            _tcs = tcs;
        }

        public void OnRouteCalculated(RoutingError error, IList<Route> routes)
        {
            if (error == null)
            {
                // Only the first route is used, and 12346 m becomes 12.346 km, which rounds to
                // 12.35. SetResult throws if the task has already completed.
                _tcs.SetResult(Math.Round(routes[0].LengthInMeters / 1000.0, 2));
            }
            else
            {
                _tcs.SetException(new Exception($"OnRouteCalculated failed : {error}"));
            }
        }
    }
}

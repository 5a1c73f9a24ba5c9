using System;
using Xamarin.Essentials;

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a connectivity service of Xamarin.Essentials.
    /// </summary>
    public interface IXamarijalbeRaConnectivityService
    {
        NetworkAccess NetworkAccess { get; }

        event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;
    }
}

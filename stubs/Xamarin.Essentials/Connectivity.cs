// Stand-in for Xamarin.Essentials.Connectivity: the network access is device state held in memory;
// setting it (as a test or the host does) raises ConnectivityChanged when it changes.
using System;

namespace Xamarin.Essentials
{
    public enum NetworkAccess
    {
        None = 1,
        Internet = 4
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access) => NetworkAccess = access;

        public NetworkAccess NetworkAccess { get; }
    }

    public static class Connectivity
    {
        static NetworkAccess _networkAccess = NetworkAccess.Internet;

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged;

        public static NetworkAccess NetworkAccess
        {
            get => _networkAccess;
            set
            {
                if (_networkAccess == value)
                    return;
                _networkAccess = value;
                ConnectivityChanged?.Invoke(null, new ConnectivityChangedEventArgs(value));
            }
        }
    }
}

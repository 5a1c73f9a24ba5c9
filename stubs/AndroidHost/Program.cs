// The start command: `dotnet run --project stubs/AndroidHost [data folder]` starts the app as Android
// would, prints the page it shows, then sends it to sleep and exits.
using System;
using System.Diagnostics;
using AndroidHost;

// What the app reports (its error reporting writes to the trace) goes to stderr, as logcat would show it.
Trace.Listeners.Add(new ConsoleTraceListener(useErrorStream: true));

using (var host = Host.Launch(args.Length > 0 ? args[0] : null))
{
    var page = host.Settle();
    Console.Write(Host.Describe(page));
    foreach (var popup in host.Popups)
        Console.Write("Popup " + Host.Describe(popup));
    host.Sleep();
    if (host.Crash != null)
    {
        Console.Error.WriteLine(host.Crash);
        return 1;
    }
}
return 0;

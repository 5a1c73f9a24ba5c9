// Stands in for Android's part in starting the app (the process's main thread and its Looper, the
// activity lifecycle calls): launches Rentatix.Droid's MainActivity, lets the app settle, tells which page is shown
// and sends the app to sleep. Program.cs (the start command) and the tests drive these same steps.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using Android.OS;
using System.Reflection;
using Xamarin.Forms;

namespace AndroidHost
{
    public sealed class Host : IDisposable
    {
        readonly Thread _thread;
        Handler _main;
        readonly List<Page> _shownPages = new List<Page>();
        readonly Android.App.Instrumentation _system = new Android.App.Instrumentation();

        /// <summary>The launcher activity of the Android head (Rentatix.Droid), as its manifest attribute names it.</summary>
        public static Type LauncherActivity => typeof(Rentatix.Droid.Resource).Assembly.GetTypes()
            .SingleOrDefault(t => t.GetCustomAttribute<Android.App.ActivityAttribute>()?.MainLauncher == true)
            ?? throw new InvalidOperationException("Rentatix.Droid has no launcher activity (MainActivity)");

        public Android.App.Activity Activity { get; private set; }

        /// <summary>What ended the main loop: an exception no handler took (the app crashed).</summary>
        public Exception Crash { get; private set; }

        /// <summary>Each page that became the main page's current page, in order.</summary>
        public IReadOnlyList<Page> ShownPages => Run(() => _shownPages.ToList());

        /// <summary>The popups shown over the page (JalbeRa's popup stack), bottom first.</summary>
        public IReadOnlyList<Page> Popups => Run(() => JalbeRa.Controls.Popups.Services.Implementations.PopupNavigation.Instance.PopupStack.Cast<Page>().ToList());

        /// <summary>The page on screen now: the top modal page, else the current page of the main page.</summary>
        public Page ShownPage => Run(() => Top(Xamarin.Forms.Application.Current?.MainPage));

        Host()
        {
            using (var ready = new ManualResetEventSlim())
            {
                _thread = new Thread(() =>
                {
                    Looper.PrepareMainLooper();
                    _main = new Handler(Looper.MainLooper);
                    ready.Set();
                    try
                    {
                        Looper.Loop();
                    }
                    catch (Exception e)
                    {
                        Crash = e;
                    }
                }) { IsBackground = true, Name = "main" };
                _thread.Start();
                ready.Wait();
            }
        }

        /// <summary>Starts the app as the launcher does: the launcher activity is created, started and resumed on the
        /// main thread. The app keeps its data in dataFolder (a new temporary folder when null). fakeData picks
        /// the app's own QA environment FakeData (fake gateways and sign-in), so no run reaches the PROD hosts.</summary>
        public static Host Launch(string dataFolder = null, bool fakeData = true)
        {
            Rentatix.Services.FakeDataConfigs.FakeDataConfigs.UseFakeData = fakeData;
            dataFolder ??= System.IO.Path.Combine(System.IO.Path.GetTempPath(), "rentatix-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dataFolder);
            Xamarin.Essentials.FileSystem.AppDataDirectory = dataFolder;
            // Android reports the installed app's version (the head's), not the launching process's.
            Xamarin.Essentials.VersionTracking.CurrentVersion = typeof(Rentatix.Droid.Resource).Assembly.GetName().Version.ToString(3);

            // Android loads the app package's assemblies when the process starts, so Forms.Init finds every
            // [ExportRenderer] of the renderer assemblies.
            Preload(typeof(Rentatix.Droid.Resource).Assembly, new HashSet<string>());

            var host = new Host();
            try
            {
                host.Start();
            }
            catch
            {
                host.Dispose();
                throw;
            }
            return host;
        }

        static void Preload(Assembly assembly, HashSet<string> loaded)
        {
            foreach (var name in assembly.GetReferencedAssemblies())
                if (loaded.Add(name.Name) && !name.Name.StartsWith("System"))
                    Preload(Assembly.Load(name), loaded);
        }

        void Start()
        {
            Run(() =>
            {
                var launch = new Android.Content.Intent(Android.Content.Intent.ActionMain);
                Activity = _system.NewActivity(LauncherActivity, launch);
                _system.CallActivityOnCreate(Activity, null);
                _system.CallActivityOnStart(Activity);
                _system.CallActivityOnResume(Activity);

                var app = Xamarin.Forms.Application.Current;
                Record(app.MainPage);
                app.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(Xamarin.Forms.Application.MainPage))
                        Record(app.MainPage);
                };
            });
        }

        /// <summary>Waits until the main thread has had no work and the shown page has not changed for
        /// quietMillis (at most maxMillis), then returns the shown page.</summary>
        public Page Settle(int quietMillis = 1000, int maxMillis = 15000)
        {
            var start = Environment.TickCount64;
            var quietSince = start;
            var page = ShownPage;
            while (Crash == null && Environment.TickCount64 - start < maxMillis)
            {
                Thread.Sleep(50);
                var now = ShownPage;
                if (now != page || !Looper.MainLooper.Queue.IsIdle)
                {
                    page = now;
                    quietSince = Environment.TickCount64;
                }
                else if (Environment.TickCount64 - quietSince >= quietMillis)
                    break;
            }
            return page;
        }

        /// <summary>Sends the app to the background as Android does when the user leaves it.</summary>
        public void Sleep()
        {
            Run(() =>
            {
                _system.CallActivityOnPause(Activity);
                _system.CallActivityOnStop(Activity);
            });
            Settle(200, 5000);
        }

        /// <summary>Runs action on the main thread and waits for it; its exception is rethrown here.</summary>
        public void Run(Action action) => Run<object>(() => { action(); return null; });

        public T Run<T>(Func<T> func)
        {
            if (Looper.MainLooper.IsCurrentThread)
                return func();
            if (Crash != null)
                throw new InvalidOperationException("The app crashed", Crash);

            T result = default;
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                _main.Post(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                while (!done.Wait(100))
                    if (Crash != null)
                        throw new InvalidOperationException("The app crashed", Crash);
            }
            if (error != null)
                throw new InvalidOperationException(error.Message, error);
            return result;
        }

        public void Dispose()
        {
            Looper.MainLooper?.Quit();
            _thread.Join(5000);
            // The process goes with Android's main thread: nothing may dispatch to the ended loop.
            Device.PlatformServices = null;
            Android.Hardware.OrientationSensor.Reset();
        }

        /// <summary>The page's type, title and the texts of its visible labels, buttons and entries.</summary>
        public static string Describe(Page page)
        {
            var text = new StringBuilder();
            text.AppendLine($"Page: {page?.GetType().FullName ?? "(none)"}");
            text.AppendLine($"Title: {page?.Title}");
            foreach (var line in VisibleTexts(page))
                text.AppendLine("  " + line);
            return text.ToString();
        }

        /// <summary>"Label: ...", "Button: ..." and "Entry: ..." lines of the visible elements under root.</summary>
        public static IEnumerable<string> VisibleTexts(Element root)
        {
            if (root == null || root is VisualElement v && !v.IsVisible)
                yield break;

            string line = root switch
            {
                Label label => "Label: " + (label.Text ?? label.FormattedText?.ToString()),
                Button button => "Button: " + button.Text,
                Entry entry => "Entry: " + (string.IsNullOrEmpty(entry.Text) ? $"({entry.Placeholder})" : entry.Text),
                Editor editor => "Editor: " + (string.IsNullOrEmpty(editor.Text) ? $"({editor.Placeholder})" : editor.Text),
                _ => null
            };
            if (!string.IsNullOrWhiteSpace(line?.Substring(line.IndexOf(':') + 1)))
                yield return line;

            foreach (var child in ((IElementController)root).LogicalChildren)
                foreach (var childLine in VisibleTexts(child))
                    yield return childLine;
        }

        void Record(Page mainPage)
        {
            var page = Top(mainPage);
            if (page is null)
                return;
            _shownPages.Add(page);
            if (mainPage is NavigationPage navigation)
                navigation.Pushed += (s, e) => _shownPages.Add(Top(mainPage));
        }

        static Page Top(Page page)
        {
            if (page is null)
                return null;
            if (page.Navigation.ModalStack.Count > 0)
                return page.Navigation.ModalStack.Last();
            return page switch
            {
                NavigationPage navigation => navigation.CurrentPage,
                FlyoutPage flyout => Top(flyout.Detail),
                _ => page
            };
        }
    }
}

// Stands in for Xamarin.Forms.Platform.Android's Forms class and its AndroidPlatformServices, DeviceInfo,
// ticker and ResourcesProvider: Forms.Init installs them so Forms pages, bindings, animations, timers and
// navigation run on the activity's main thread (its Looper).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>The activity Forms was initialised with.</summary>
        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;
            var mainLooper = Looper.MainLooper ?? throw new InvalidOperationException("Forms.Init needs the main thread's Looper (Looper.PrepareMainLooper).");

            Device.PlatformServices = new AndroidPlatformServices(activity, mainLooper);
            Device.Info = new AndroidDeviceInfo(activity);
            // Idiom and flow direction are fixed here, whereas Xamarin.Forms picks Tablet when the
            // smallest screen width is 600 dp or more and takes the flow direction from the
            // activity's layout direction.
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.ResourcesProvider>();

            if (!IsInitialized)
                Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });

            Platform.Android.PopupManager.Subscribe();
            IsInitialized = true;
        }

        sealed class AndroidDeviceInfo : DeviceInfo
        {
            public AndroidDeviceInfo(Context context)
            {
                // The metrics are read once, so size and orientation keep their Init values,
                // whereas Xamarin.Forms updates them when the configuration changes.
                var metrics = context.Resources.DisplayMetrics;
                ScalingFactor = metrics.Density;
                PixelScreenSize = new Size(metrics.WidthPixels, metrics.HeightPixels);
                ScaledScreenSize = new Size(metrics.WidthPixels / ScalingFactor, metrics.HeightPixels / ScalingFactor);
                CurrentOrientation = metrics.HeightPixels >= metrics.WidthPixels ? DeviceOrientation.Portrait : DeviceOrientation.Landscape;
            }

            public override Size PixelScreenSize { get; }

            public override Size ScaledScreenSize { get; }

            public override double ScalingFactor { get; }
        }

        sealed class AndroidPlatformServices : IPlatformServices
        {
            readonly Context _context;
            readonly Looper _mainLooper;
            readonly Handler _handler;

            public AndroidPlatformServices(Context context, Looper mainLooper)
            {
                _context = context;
                _mainLooper = mainLooper;
                _handler = new Handler(mainLooper);
            }

            public bool IsInvokeRequired => !_mainLooper.IsCurrentThread;

            public string RuntimePlatform => Device.Android;

            /// <summary>
            /// The theme is always Light, whereas Xamarin.Forms reads the night-mode bits of the
            /// current configuration.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;

            public void BeginInvokeOnMainThread(Action action) => _handler.Post(action);

            public Ticker CreateTicker() => new LooperTicker(_handler);

            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

            public string GetHash(string input) => GetMD5Hash(input);

            public string GetMD5Hash(string input)
            {
                using (var md5 = MD5.Create())
                    return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
            }

            // Android's text appearance sizes, in scaled pixels
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Default:
                        if (typeof(Editor).IsAssignableFrom(targetElementType) || typeof(Entry).IsAssignableFrom(targetElementType) || typeof(SearchBar).IsAssignableFrom(targetElementType))
                            return 18;
                        return 14;
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Medium: return 18;
                    case NamedSize.Large: return 22;
                    case NamedSize.Body: return 16;
                    case NamedSize.Caption: return 12;
                    case NamedSize.Header: return 96;
                    case NamedSize.Subtitle: return 16;
                    case NamedSize.Title: return 24;
                    default: throw new ArgumentOutOfRangeException(nameof(size));
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                using (var client = new HttpClient())
                {
                    var response = await client.GetAsync(uri, cancellationToken).ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        Log.Warning("HTTP Request", $"Could not retrieve {uri}, status code {response.StatusCode}");
                        return null;
                    }
                    return new MemoryStream(await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false));
                }
            }

            public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorageFileWrapper(IsolatedStorageFile.GetUserStoreForApplication());

            public void OpenUriAction(Uri uri)
            {
                var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.AbsoluteUri));
                intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.NewTask);
                _context.StartActivity(intent);
            }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                _handler.PostDelayed(() =>
                {
                    if (callback())
                        StartTimer(interval, callback);
                }, (long)interval.TotalMilliseconds);
            }

            public void QuitApplication() => Log.Warning(nameof(AndroidPlatformServices), "Platform doesn't implement QuitApp");

            /// <summary>The stand-in draws nothing, so native views have no size of their own.</summary>
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(Size.Zero);
        }

        /// <summary>Animation frames every 16 ms on the main looper while the ticker is enabled.</summary>
        sealed class LooperTicker : Ticker
        {
            readonly Handler _handler;
            bool _enabled;

            public LooperTicker(Handler handler) => _handler = handler;

            protected override void EnableTimer()
            {
                if (_enabled) return;
                _enabled = true;
                _handler.PostDelayed(Frame, 16);
            }

            protected override void DisableTimer() => _enabled = false;

            void Frame()
            {
                if (!_enabled) return;
                SendSignals();
                if (_enabled) _handler.PostDelayed(Frame, 16);
            }
        }

        sealed class IsolatedStorageFileWrapper : IIsolatedStorageFile
        {
            readonly IsolatedStorageFile _file;

            public IsolatedStorageFileWrapper(IsolatedStorageFile file) => _file = file;

            public Task CreateDirectoryAsync(string path)
            {
                _file.CreateDirectory(path);
                return Task.CompletedTask;
            }

            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(_file.DirectoryExists(path));

            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(_file.FileExists(path));

            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(_file.GetLastWriteTime(path));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access)
                => Task.FromResult<Stream>(_file.OpenFile(path, mode, access));

            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share)
                => Task.FromResult<Stream>(_file.OpenFile(path, mode, access, share));
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    /// <summary>The Device.Styles resources Android supplies (sizes of its text appearances).</summary>
    public sealed class ResourcesProvider : ISystemResourcesProvider
    {
        ResourceDictionary _dictionary;

        public IResourceDictionary GetSystemResources()
        {
            if (_dictionary != null) return _dictionary;
            // These font sizes are fixed, whereas Xamarin.Forms builds each style from the text
            // appearance defined by the activity's theme.
            _dictionary = new ResourceDictionary
            {
                [Device.Styles.TitleStyleKey] = TextStyle(24),
                [Device.Styles.SubtitleStyleKey] = TextStyle(16),
                [Device.Styles.BodyStyleKey] = TextStyle(16),
                [Device.Styles.CaptionStyleKey] = TextStyle(12),
                [Device.Styles.ListItemTextStyleKey] = TextStyle(16),
                [Device.Styles.ListItemDetailTextStyleKey] = TextStyle(14),
            };
            return _dictionary;
        }

        static Style TextStyle(double fontSize) => new Style(typeof(Label)) { Setters = { new Setter { Property = Label.FontSizeProperty, Value = fontSize } } };
    }
}

// Stands in for Mono.Android's Android.Content / Android.Content.PM / Android.Content.Res / Android.Provider /
// Android.Net: contexts, intents (kept as built), the package manager (which packages are installed,
// which actions some app handles, which hardware features the device has), content settings and resources
// with a phone's display metrics (Android.Util, with the log).
using System;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x04000000, SingleTop = 0x20000000 }

    public abstract class Context : Java.Lang.Object
    {
        public const string AccessibilityService = "accessibility";
        public const string WindowService = "window";

        /// <summary>Every intent the system was asked to start, oldest first (the stand-in's read-back of
        /// launched screens).</summary>
        public static List<Intent> StartedActivities { get; } = new List<Intent>();

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual string PackageName => ApplicationContext.PackageName;

        public virtual PackageManager PackageManager => PackageManager.Device;

        public virtual ContentResolver ContentResolver => ContentResolver.Device;

        public virtual Resources Resources => Resources.System;

        public virtual Resources.Theme Theme => Resources.NewTheme();

        public virtual void StartActivity(Intent intent)
        {
            if (intent == null) throw new ArgumentNullException(nameof(intent));
            // This stub checks only that the intent resolves; a started intent is recorded but not
            // launched. A non-activity context without NewTask does not throw here, unlike
            // Android, which raises AndroidRuntimeException.
            if (!PackageManager.CanStart(intent))
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            StartedActivities.Add(intent);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case AccessibilityService: return Android.Views.Accessibility.AccessibilityManager.Device;
                case WindowService: return Android.Views.WindowManager.Device;
                // This stub knows only two service names, so any other name, even one Android
                // serves, gives null here.
                default: return null;
            }
        }
    }

    public class ActivityNotFoundException : Java.Lang.Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            PackageName = pkg;
            ClassName = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        public Intent() { }

        public Intent(string action) => Action = action;

        public Intent(string action, Android.Net.Uri uri) : this(action) => Data = uri;

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        public string Package { get; set; }

        public ActivityFlags Flags { get; set; }

        public IList<string> Categories { get; } = new List<string>();

        public IDictionary<string, string> Extras { get; } = new Dictionary<string, string>();

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent SetAction(string action)
        {
            Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            Data = data;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            Extras[name] = value;
            return this;
        }

        public ComponentName ResolveActivity(PackageManager pm) => pm.ResolveActivity(this);

        public override string ToString() => $"Intent {{ act={Action} dat={Data} pkg={Package} flg=0x{(int)Flags:x} }}";
    }

    /// <summary>The device's content settings (Settings.System values by name).</summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal static ContentResolver Device { get; } = new ContentResolver();

        internal Dictionary<string, int> SystemSettings { get; } = new Dictionary<string, int>
        {
            [Android.Provider.Settings.System.ScreenBrightness] = 128,
        };
    }
}

namespace Android.Content.PM
{
    /// <summary>A permission's grant result.</summary>
    public enum Permission { Denied = -1, Granted = 0 }

    /// <summary>What is installed on the device and which app handles which action.</summary>
    public class PackageManager : Java.Lang.Object
    {
        public const string FeatureFingerprint = "android.hardware.fingerprint";
        public const string FeatureFace = "android.hardware.biometrics.face";

        internal static PackageManager Device { get; } = new PackageManager();

        /// <summary>The device's hardware features (a phone with a fingerprint reader); a test may change them.</summary>
        public ISet<string> SystemFeatures { get; } = new HashSet<string> { FeatureFingerprint };

        public bool HasSystemFeature(string featureName) => SystemFeatures.Contains(featureName);

        /// <summary>Packages installed besides the app itself; a test may add or remove some.</summary>
        public ISet<string> InstalledPackages { get; } = new HashSet<string>();

        /// <summary>Action → package of the app that handles it (a phone has a dialer, a browser, settings).</summary>
        public IDictionary<string, string> ActionHandlers { get; } = new Dictionary<string, string>
        {
            [Intent.ActionDial] = "com.android.dialer",
            [Intent.ActionView] = "com.android.chrome",
            ["android.settings.APPLICATION_DETAILS_SETTINGS"] = "com.android.settings",
            ["android.settings.APP_NOTIFICATION_SETTINGS"] = "com.android.settings",
        };

        bool IsInstalled(string package) => package == Android.App.Application.Context.PackageName || InstalledPackages.Contains(package);

        /// <summary>
        /// Android's launch intent also names the launcher activity and carries the NewTask flag;
        /// this stub sets only the action, package and launcher category.
        /// </summary>
        public Intent GetLaunchIntentForPackage(string packageName)
        {
            if (!IsInstalled(packageName)) return null;
            var intent = new Intent(Intent.ActionMain) { Package = packageName };
            intent.Categories.Add(Intent.CategoryLauncher);
            return intent;
        }

        internal ComponentName ResolveActivity(Intent intent)
        {
            // With a package set, any installed package resolves whatever the action, and the
            // returned class name is the action string, not an activity class as on Android.
            if (intent.Package != null)
                return IsInstalled(intent.Package) ? new ComponentName(intent.Package, intent.Action) : null;
            return intent.Action != null && ActionHandlers.TryGetValue(intent.Action, out var package)
                ? new ComponentName(package, intent.Action)
                : null;
        }

        internal bool CanStart(Intent intent) => ResolveActivity(intent) != null;
    }
}

namespace Android.Content.Res
{
    /// <summary>Colours by view state: the first row whose states all match wins.</summary>
    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors)
        {
            States = states;
            Colors = colors;
        }

        public int[][] States { get; }

        public int[] Colors { get; }

        public int GetColorForState(int[] stateSet, int defaultColor)
        {
            for (int i = 0; i < States.Length; i++)
                if (Matches(States[i], stateSet ?? Array.Empty<int>()))
                    return Colors[i];
            return defaultColor;
        }

        static bool Matches(int[] spec, int[] stateSet)
        {
            foreach (var s in spec)
            {
                bool present = Array.IndexOf(stateSet, Math.Abs(s)) >= 0;
                if (s > 0 ? !present : present) return false;
            }
            return true;
        }
    }

    public class Resources : Java.Lang.Object
    {
        // android dimens a phone defines, in dp
        static readonly Dictionary<string, float> Dimens = new Dictionary<string, float>
        {
            ["status_bar_height"] = 24f,
            ["navigation_bar_height"] = 48f,
        };
        static readonly List<string> Ids = new List<string>(Dimens.Keys);

        public static Resources System { get; } = new Resources();

        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        // android ids of the platform's own layouts (the search view's children)
        static readonly List<string> ViewIds = new List<string> { "search_src_text", "search_close_btn", "search_mag_icon" };

        // ids of the app package's layouts (the toolbar layout of the Forms navigation page)
        static readonly List<string> AppViewIds = new List<string> { "toolbar" };

        public int GetIdentifier(string name, string defType, string defPackage)
        {
            if (name.StartsWith("android:id/") && ViewIds.Contains(name.Substring(11)))
                return 0x01020000 + ViewIds.IndexOf(name.Substring(11));
            if (defType == "id" && defPackage == Android.App.Application.Context.PackageName && AppViewIds.Contains(name))
                return 0x7f0b0000 + AppViewIds.IndexOf(name);
            // Any name outside these short lists gives 0, even one Android defines.
            return defType == "dimen" && defPackage == "android" && Dimens.ContainsKey(name) ? 0x01050000 + Ids.IndexOf(name) : 0;
        }

        public float GetDimension(int id)
        {
            int i = id - 0x01050000;
            if (i < 0 || i >= Ids.Count) throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
            return Dimens[Ids[i]] * DisplayMetrics.Density;
        }

        public Theme NewTheme() => new Theme();

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message) : base(message) { }
        }

        public class Theme : Java.Lang.Object
        {
            public TypedArray ObtainStyledAttributes(int[] attrs) => new TypedArray(attrs);
        }
    }

    public class TypedArray : Java.Lang.Object
    {
        internal TypedArray(int[] attrs) => Attributes = attrs;

        internal int[] Attributes { get; }

        public bool Recycled { get; private set; }

        /// <summary>
        /// A second Recycle is accepted here, whereas Android throws RuntimeException when a
        /// TypedArray is recycled twice.
        /// </summary>
        public void Recycle() => Recycled = true;
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class System
        {
            public const string ScreenBrightness = "screen_brightness";

            public static int GetInt(Android.Content.ContentResolver cr, string name)
                => cr.SystemSettings.TryGetValue(name, out var value) ? value : throw new SettingNotFoundException(name);

            /// <summary>
            /// This stub always stores the value and returns true; Android requires the
            /// WRITE_SETTINGS permission and throws SecurityException without it.
            /// </summary>
            public static bool PutInt(Android.Content.ContentResolver cr, string name, int value)
            {
                cr.SystemSettings[name] = value;
                return true;
            }
        }

        public class SettingNotFoundException : Java.Lang.Exception
        {
            public SettingNotFoundException(string message) : base(message) { }
        }
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string _text;

        Uri(string text) => _text = text;

        public static Uri Parse(string uriString) => new Uri(uriString);

        /// <summary>
        /// The parts are joined as given, whereas Android's Uri.fromParts encodes the
        /// scheme-specific part and the fragment.
        /// </summary>
        public static Uri FromParts(string scheme, string ssp, string fragment)
            => new Uri(scheme + ":" + ssp + (fragment != null ? "#" + fragment : ""));

        public override string ToString() => _text;
    }
}

namespace Android.Util
{
    /// <summary>A common phone: 1080×2340 px at density 2.625 (420 dpi).</summary>
    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 1080;
        public int HeightPixels { get; set; } = 2340;
        public float Density { get; set; } = 2.625f;
        public float ScaledDensity { get; set; } = 2.625f;

        internal void CopyTo(DisplayMetrics other)
        {
            other.WidthPixels = WidthPixels;
            other.HeightPixels = HeightPixels;
            other.Density = Density;
            other.ScaledDensity = ScaledDensity;
        }
    }

    /// <summary>The system log: a line on standard error.</summary>
    public static class Log
    {
        public static int Error(string tag, string msg)
        {
            System.Console.Error.WriteLine($"E/{tag}: {msg}");
            // Android's Log.e returns the number of bytes written; this stub always returns 0.
            return 0;
        }
    }

    public interface IAttributeSet { }

    public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2 }
}

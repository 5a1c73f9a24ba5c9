// Stands in for Plugin.CurrentActivity (CrossCurrentActivity / ICurrentActivity): the activity the app
// initialised it with is the current one; AppContext is the application context.
using System;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }

        Context AppContext { get; }

        void Init(Activity activity, Bundle bundle);
    }

    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> Implementation = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => Implementation.Value;

        sealed class CurrentActivityImplementation : ICurrentActivity
        {
            public Activity Activity { get; set; }

            public Context AppContext => Application.Context;

            public void Init(Activity activity, Bundle bundle) => Activity = activity;
        }
    }
}

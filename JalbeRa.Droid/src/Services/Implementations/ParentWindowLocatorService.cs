/*
 * Returns the activity currently tracked by CrossCurrentActivity as the parent window, typed as
 * object.
 */
using JalbeRa.Services;
using Plugin.CurrentActivity;

namespace JalbeRa.Droid.Services.Implementations
{
    public class ParentWindowLocatorService : IParentWindowLocatorService
    {
        public object GetCurrentParentWindow()
        {
            return CrossCurrentActivity.Current.Activity;
        }
    }
}

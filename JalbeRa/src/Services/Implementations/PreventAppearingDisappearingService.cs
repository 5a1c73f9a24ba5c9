/*
 * Suppresses work while guarded tasks run: PreventAppearingDisappearingAsync registers a hook for
 * the length of its task, and RunIfNoHooksAsync skips its task while any hook is registered.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalbeRa.Services.Implementations
{
    public class PreventAppearingDisappearingService : IPreventAppearingDisappearingService
    {
        List<Guid> _lifecycleHooks = new List<Guid>();

        public async Task RunIfNoHooksAsync(Func<Task> task)
        {
            if (_lifecycleHooks.Count == 0)
                await task();
        }

        public async Task PreventAppearingDisappearingAsync(Func<Task> task)
        {
            // Each call gets its own id, so overlapping calls remove only their own entry; the
            // finally block removes it even if the task throws.
            var hookId = Guid.NewGuid();
            try
            {
                _lifecycleHooks.Add(hookId);
                await task();
            }
            finally
            {
                _lifecycleHooks.Remove(hookId);
            }
        }
    }
}

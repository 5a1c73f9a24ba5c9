using Xunit;

// The app's parts share global state (Application.Current, DependencyService, the Forms platform,
// the current Android activity), so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

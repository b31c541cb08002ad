using Xunit;

// The tests share one started device (Device) and the framework's process-wide registries: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

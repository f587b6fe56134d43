using Xunit;

// The engine keeps one stage, one UI and one resource manager per process, as on the device.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

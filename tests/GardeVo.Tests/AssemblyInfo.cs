using Xunit;

// The program keeps its state in static classes (connection data, settings, caches).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The tests share the program's default container, settings and hot keys.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The program's API client and caches are static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

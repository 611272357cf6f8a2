using Xunit;

// The tests share one database and Program.objCurrentAdmin, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The app keeps its state in statics (ClassGlobal and others), so test classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The tests point the program's settings (data folder, media folders) at temporary folders; those
// settings are process-wide, so the test classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

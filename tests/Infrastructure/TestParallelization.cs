// The program's classes keep their settings (connection strings, key pairs) in static state that the
// tests set, so test classes run one after another.
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

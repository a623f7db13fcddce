using Xunit;

// The tests drive the program's singletons and Globals.Default, which the program itself uses from one
// thread at a time: run them one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The windows find each other through Application.OpenForms, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

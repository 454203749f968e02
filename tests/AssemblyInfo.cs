using Xunit;

// The forms share one X display and one set of statics (AppContext.Current, TestSet.Folder).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

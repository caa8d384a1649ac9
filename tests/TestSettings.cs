// Some jobs read paths relative to the working folder, which a test may change for a moment: run tests one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

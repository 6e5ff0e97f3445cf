// WinForms and libgdiplus under Mono are not safe to drive from several threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

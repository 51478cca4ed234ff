using Xunit;

// Every test drives WinForms and the one database: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

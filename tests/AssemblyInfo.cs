using Xunit;

// WinForms under Mono is not safe from several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using Xunit;

// The forms draw through libgdiplus and Pango, which are not safe to call from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

// WinForms under Mono is not safe from several test threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("ServiceTestsFirst", "KeyingTool.Tests")]

/// <summary>
/// Runs the web service tests first, then the program's whole flow: once the data entry view has
/// loaded a document, Mono's configuration gives clients made after it no endpoints (the program
/// makes its clients once, before).
/// </summary>
public class ServiceTestsFirst : ITestCollectionOrderer
{
    public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
    {
        return testCollections.OrderBy(c => c.DisplayName.Contains("ServiceTests") ? 0 : c.DisplayName.Contains("ProgramFlow") ? 1 : 2);
    }
}

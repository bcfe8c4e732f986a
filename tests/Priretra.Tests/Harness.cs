using System.IO;

namespace Priretra.Tests
{
    /// <summary>
    /// Where the tests find the project's files: the test assembly sits in tests/Priretra.Tests/bin/Release/net48.
    /// </summary>
    internal static class Harness
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Harness).Assembly.Location), "../../../../.."));
    }
}

/*
 * Checks that Autotuning_2.Save_Tuning_to_File returns a non-zero result, without throwing, when
 * its target directory does not exist.
 */
using System;
using System.IO;
using Xunit;

namespace Priretra.Tests
{
    public class WindowTests
    {
        [Fact]
        public void SaveTuning_returns_nonzero_when_the_file_cannot_be_written()
        {
            int[] amplitude = new int[64];
            sbyte[] phase = new sbyte[64];
            int[] current = new int[64];
            // A fresh GUID folder with a nonexistent subfolder ensures the path cannot be written.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "missing", "Tuning.dat");

            Assert.NotEqual(0, Autotuning_2.Save_Tuning_to_File(file, ref amplitude, ref phase, ref current));
        }
    }
}

using System;
using System.IO;
using Xunit;

namespace Priretra.Tests
{
    public class WindowTests
    {
        [Fact]
        public void PortNames_are_sorted_in_natural_order_without_duplicates()
        {
            string[] sorted = Connection.Sort_PortNames(new[] { "COM10", "/dev/ttyUSB10", "COM3", "/dev/ttyUSB0", "COM3" });

            Assert.Equal(new[] { "/dev/ttyUSB0", "/dev/ttyUSB10", "COM3", "COM10" }, sorted);
        }

        [Fact]
        public void AnimalCounter_counts_each_country_code_and_id_once()
        {
            string id = DateTime.Now.Ticks.ToString();
            int before = Animal_Counter.get_Amount_of_Animals();

            Animal_Counter.add_new_Tag("276", id);
            Animal_Counter.add_new_Tag("276", id);
            Animal_Counter.add_new_Tag("27", "6" + id);
            Animal_Counter.add_new_Tag("999", id);

            Assert.Equal(before + 3, Animal_Counter.get_Amount_of_Animals());
        }

        [Fact]
        public void SaveTuning_writes_version_source_and_one_row_per_curve()
        {
            int[] amplitude = { 1000, 2000, 3000 };
            sbyte[] phase = { -5, 0, 7 };
            int[] current = { 10, 20, 30 };
            string file = Path.Combine(Path.GetTempPath(), "Tuning_" + Guid.NewGuid().ToString("N") + ".dat");
            try
            {
                Assert.Equal(0, Autotuning_2.Save_Tuning_to_File(file, ref amplitude, ref phase, ref current));

                string[] lines = File.ReadAllLines(file);
                Assert.Equal(new[] { Diagnosis_2.str_Diagnosis_Version, "Tuning", "1000,2000,3000,", "-5,0,7,", "10,20,30," }, lines);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SaveTuning_returns_nonzero_when_the_file_cannot_be_written()
        {
            int[] amplitude = new int[64];
            sbyte[] phase = new sbyte[64];
            int[] current = new int[64];
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "missing", "Tuning.dat");

            Assert.NotEqual(0, Autotuning_2.Save_Tuning_to_File(file, ref amplitude, ref phase, ref current));
        }
    }
}

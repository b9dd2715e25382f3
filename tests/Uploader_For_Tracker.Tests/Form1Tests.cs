using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Uploader_For_Tracker.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// The version folders and the esptool.exe copied at the upload step are resolved from this
        /// folder.
        /// </summary>
        static readonly string exeFolder = Path.GetDirectoryName(Application.ExecutablePath);

        public Form1Tests()
        {
            // Form1 reads the Hub_Version folder beside the exe when it starts
            Directory.CreateDirectory(Path.Combine(exeFolder, "Hub_Version"));
        }

        /// <summary>
        /// Searches nested controls as well and takes the first match; a missing name throws
        /// IndexOutOfRangeException, and a control of another type throws InvalidCastException.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Start_SelectsDefaultsAndLogs()
        {
            // Makes sure the versions box has at least one item, so index 0 can be selected.
            Directory.CreateDirectory(Path.Combine(exeFolder, "Hub_Version", "1.0"));
            var form = new Form1();
            form.Show();
            Assert.Equal("921600", Find<ComboBox>(form, "comboBox_BaudRate").Text);
            Assert.Equal("Hub", Find<ComboBox>(form, "comboBox_Location").Text);
            var versions = Find<ComboBox>(form, "comboBox_Versions");
            Assert.Contains("1.0", versions.Items.Cast<string>());
            Assert.Equal(0, versions.SelectedIndex);
            form.Close();
            Assert.Contains("Process Start", File.ReadAllText("Log.txt"));
        }

        [Fact]
        public void ChooseLocation_ReloadsVersionsAndLogsChoices()
        {
            // Other tests may leave more versions in these folders, so the expected list is read
            // from disk further down rather than fixed to 3.0 and 3.1.
            foreach (string folder in new[] { "Hub_Version", "Tracker_Version", "No_Hub_Tracker_Version" })
            {
                Directory.CreateDirectory(Path.Combine(exeFolder, folder, "3.0"));
                Directory.CreateDirectory(Path.Combine(exeFolder, folder, "3.1"));
            }
            var form = new Form1();
            form.Show();
            Find<Button>(form, "button_ScanPort").PerformClick();
            var ports = Find<ComboBox>(form, "comboBox_ScanPort");
            // If the port is not listed, IndexOf gives -1, which clears the selection, and the log
            // check below then fails.
            ports.SelectedIndex = ports.Items.IndexOf("/dev/ttyUSB0");
            // Index 1 of the baud list is expected to be 115200, as the log check shows.
            Find<ComboBox>(form, "comboBox_BaudRate").SelectedIndex = 1;
            var locations = Find<ComboBox>(form, "comboBox_Location");
            var versions = Find<ComboBox>(form, "comboBox_Versions");
            var logged = new List<string>();
            foreach (string location in new[] { "Neck", "No_Hub_Tracker", "Hub" })
            {
                locations.SelectedIndex = locations.Items.IndexOf(location);
                // Neck maps to Tracker_Version, and every other location adds _Version, so
                // No_Hub_Tracker gives No_Hub_Tracker_Version.
                string folder = location == "Neck" ? "Tracker_Version" : location + "_Version";
                var expected = Directory.GetDirectories(Path.Combine(exeFolder, folder)).Select(Path.GetFileName);
                // Both sides are sorted, so the order in which Form1 lists the folders does not
                // matter.
                Assert.Equal(expected.OrderBy(v => v), versions.Items.Cast<string>().OrderBy(v => v));
                Assert.Equal(0, versions.SelectedIndex);
                logged.Add("Version: " + versions.Text);
            }
            form.Close();
            string log = File.ReadAllText("Log.txt");
            Assert.Contains("Port selected: /dev/ttyUSB0", log);
            Assert.Contains("Baud selected: 115200", log);
            Assert.All(logged, line => Assert.Contains(line, log));
        }

        [Fact]
        public void Upload_WithoutPort_StartsNothing()
        {
            File.Delete("flash.bin");
            var form = new Form1();
            form.Show();
            Find<Button>(form, "Button_Upload").PerformClick();
            form.Close();
            string log = File.ReadAllText("Log.txt");
            Assert.Contains("ComPort not selected", log);
            // Upload logs the esptool command line with this prefix, so its absence shows that no
            // process was started.
            Assert.DoesNotContain("Arg: ", log);
            Assert.False(File.Exists("flash.bin"));
        }

        /// <summary>
        /// Left_Foot also reads from Tracker_Version.
        /// </summary>
        [Theory]
        [InlineData("Hub", "Hub_Version")]
        [InlineData("Left_Foot", "Tracker_Version")]
        [InlineData("No_Hub_Tracker", "No_Hub_Tracker_Version")]
        public void Upload_FlashesEachImageAtItsAddress(string location, string folder)
        {
            string data = Path.Combine(exeFolder, "data");
            // The Arduino15 tree is built under this folder. The variable stays set for the rest
            // of the test process.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            string esp32 = Path.Combine(data, "Arduino15", "packages", "esp32");
            // Keys are flash addresses: the bootloader at 0x1000, the partition table at 0x8000,
            // boot_app0 at 0xe000 and the sketch at 0x10000.
            var images = new Dictionary<long, string>
            {
                { 0xe000, Path.Combine(esp32, "hardware", "esp32", "1.0.6", "tools", "partitions", "boot_app0.bin") },
                { 0x1000, Path.Combine(esp32, "hardware", "esp32", "1.0.6", "tools", "sdk", "bin", "bootloader_qio_80m.bin") },
                { 0x10000, Path.Combine(exeFolder, folder, "2.0", location + ".ino.bin") },
                { 0x8000, Path.Combine(exeFolder, folder, "2.0", location + ".ino.partitions.bin") },
            };
            // Each file holds distinct text such as "Hub Hub.ino.bin", so matching bytes at an
            // address prove that the right file landed there.
            var written = images.ToDictionary(image => image.Key, image => Encoding.ASCII.GetBytes(location + " " + Path.GetFileName(image.Value)));
            foreach (var image in images)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(image.Value));
                File.WriteAllBytes(image.Value, written[image.Key]);
            }
            string esptool = Path.Combine(esp32, "tools", "esptool_py", "3.0.0", "esptool.exe");
            Directory.CreateDirectory(Path.GetDirectoryName(esptool));
            File.Copy(Path.Combine(exeFolder, "esptool.exe"), esptool, true);
            // Removes any earlier flash.bin, so a stale image cannot pass the check below.
            File.Delete("flash.bin");

            var form = new Form1();
            form.Show();
            Find<Button>(form, "button_ScanPort").PerformClick();
            var ports = Find<ComboBox>(form, "comboBox_ScanPort");
            Assert.Contains("/dev/ttyUSB0", ports.Items.Cast<string>());
            ports.SelectedIndex = ports.Items.IndexOf("/dev/ttyUSB0");
            Assert.True(Find<Button>(form, "Button_Upload").Enabled);
            var locations = Find<ComboBox>(form, "comboBox_Location");
            locations.SelectedIndex = locations.Items.IndexOf(location);
            var versions = Find<ComboBox>(form, "comboBox_Versions");
            versions.SelectedIndex = versions.Items.IndexOf("2.0");
            Find<Button>(form, "Button_Upload").PerformClick();

            bool flashed = false;
            // Polls up to 100 times at 200 ms each, about 20 seconds. The IOException catch also
            // covers a missing file, because FileNotFoundException derives from it, and a file
            // that the stub still holds open.
            for (int i = 0; i < 100 && !flashed; i++)
            {
                Thread.Sleep(200);
                try
                {
                    byte[] flash = File.ReadAllBytes("flash.bin");
                    // For each image, skips to its address and compares exactly its length. Gaps
                    // between images are ignored.
                    flashed = written.All(image => flash.Skip((int)image.Key).Take(image.Value.Length).SequenceEqual(image.Value));
                }
                catch (IOException)
                {
                }
            }
            form.Close();
            Assert.True(flashed);
            string log = File.ReadAllText("Log.txt");
            // The baud is never changed in this test, so the default 921600 is expected.
            Assert.Contains("Arg: --chip esp32 --port /dev/ttyUSB0 --baud 921600 --before default_reset", log);
            // Expects the quoted sketch path to be followed directly by the partition table's
            // address in the argument string.
            Assert.Contains("2.0/" + location + ".ino.bin\" 0x8000", log);
        }
    }
}

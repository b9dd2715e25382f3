/*
 * Builds an esptool command line from the chosen port, baud rate, body location and firmware
 * version, and starts it to flash an ESP32. Picking a location fills the version list from
 * matching subfolders beside the executable, and scanning ports fills the port list. Every handler
 * appends timestamped lines to one shared log writer. That writer is opened when the form is
 * created and disposed only in FormClosing, so buffered log text reaches disk at close.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Diagnostics;

namespace Uploader_For_Tracker
{
    public partial class Form1 : Form
    {
        #region Start
            /// <summary>
            /// Field initializers run before the constructor body, so this writer already exists
            /// when the constructor logs its first line. The path is relative, so Log.txt is
            /// created in the current working directory.
            /// </summary>
            StreamWriter logReport = new StreamWriter("Log.txt");
            public Form1()
            {
                documentLog("Process Start");
                InitializeComponent();
                // Must follow InitializeComponent, because the combo boxes and their
                // SelectedIndexChanged handlers are wired there.
                default_Settings();
            }
            /// <summary>
            /// Each entry is one line in the form "timestamp - text".
            /// </summary>
            private void documentLog(string s)
            {
                logReport.Write(DateTime.Now.ToString());
                logReport.Write(" - ");
                logReport.Write(s + "\n");
            }
            private void default_Settings()
            {
                comboBox_BaudRate.SelectedIndex = 0;
                // Setting SelectedIndex raises SelectedIndexChanged. Index 0 is "Hub", so the Hub
                // version list loads at startup. If the Hub_Version folder is absent,
                // Directory.GetDirectories throws here, inside the constructor.
                comboBox_Location.SelectedIndex = 0;
            }
            private void button_ScanPort_Click(object sender, EventArgs e)
            {
                documentLog("Scan Port Button Pressed");
                // Clearing first stops ports from earlier scans piling up as duplicates.
                comboBox_ScanPort.Items.Clear();
                string[] ArrayComPortsNames = SerialPort.GetPortNames();
                comboBox_ScanPort.Items.AddRange(ArrayComPortsNames);
                // With no ports found, the method returns before the dropdown opens or the upload
                // button is touched.
                if (comboBox_ScanPort.Items.Count < 1)
                {
                    string s = "No ports detected. Connect your Tracker/Hub";
                    string title = "Port Scanner";
                    MessageBox.Show(s, title);
                    documentLog(s);
                    return;
                }
                comboBox_ScanPort.DroppedDown = true;
                Button_Upload.Enabled = true;
                documentLog("ComPorts detected: ");
                documentLog(ArrayComPortsNames.ToString());
                // Logs each port name on its own line.
                for (int i = 0; i < ArrayComPortsNames.Length; i++)
                {
                    documentLog(ArrayComPortsNames[i]);
                }
            }
            private void get_Tracker_Versions()
            {
                string dLocation = Path.GetDirectoryName(Application.ExecutablePath);
                dLocation = dLocation + "\\Tracker_Version";
                comboBox_Versions.Items.Clear();
                var dir = Directory.GetDirectories(dLocation);
                // Walks from last to first, so the dropdown shows folders in reverse of the order
                // GetDirectories returned.
                for (var i = dir.Length - 1; i >= 0; i--)
                {
                    // Strips the parent path and its separator, so "...\\Tracker_Version\\1.8"
                    // becomes "1.8".
                    var dirName = dir[i].Substring(dLocation.Length + 1);
                    comboBox_Versions.Items.Add(dirName);
                }
            }
            /// <summary>
            /// Same as get_Tracker_Versions but reads the Hub_Version folder.
            /// </summary>
            private void get_Hub_Versions()
            {
                string dLocation = Path.GetDirectoryName(Application.ExecutablePath);
                dLocation = dLocation + "\\Hub_Version";
                comboBox_Versions.Items.Clear();
                var dir = Directory.GetDirectories(dLocation);
                for (var i = dir.Length - 1; i >= 0; i--)
                {
                    var dirName = dir[i].Substring(dLocation.Length + 1);
                    comboBox_Versions.Items.Add(dirName);
                }
            }
            /// <summary>
            /// Same as get_Tracker_Versions but reads the No_Hub_Tracker_Version folder.
            /// </summary>
            private void get_No_Hub_Tracker_Versions()
            {
                string dLocation = Path.GetDirectoryName(Application.ExecutablePath);
                dLocation = dLocation + "\\No_Hub_Tracker_Version";
                comboBox_Versions.Items.Clear();
                var dir = Directory.GetDirectories(dLocation);
                for (var i = dir.Length - 1; i >= 0; i--)
                {
                    var dirName = dir[i].Substring(dLocation.Length + 1);
                    comboBox_Versions.Items.Add(dirName);
                }
            }
            private void Button_Upload_Click(object sender, EventArgs e)
            {
                documentLog("Upload Pressed");
                // Port, baud rate and location are checked in that order. The first empty one is
                // logged and the handler exits without starting a process.
                if (comboBox_ScanPort.Text != "")
                {
                    if (comboBox_BaudRate.Text != "")
                    {
                        if (comboBox_Location.Text != "")
                        {
                            //This is the command that will be fired to upload the .ino.bin file to the device
                            Process process = new Process();

                            // The esptool and the boot images are taken from the Arduino esp32
                            // package under the user's local application data, not from the app
                            // folder.
                            string eLocation = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                            eLocation = eLocation + "\\Arduino15\\packages";
                            documentLog("esp32 Folder: " + eLocation);

                            string dLocation = Path.GetDirectoryName(Application.ExecutablePath);
                            documentLog("App Folder: " + dLocation);

                            string sLocation = eLocation + "\\esp32\\tools\\esptool_py\\3.0.0/esptool.exe";

                            documentLog("espTool Directory: " + sLocation);

                            process.StartInfo.FileName = sLocation;

                            documentLog("Location: " + comboBox_Location.Text);

                            string s1 = "--chip esp32 --port ";
                            string port = comboBox_ScanPort.Text;
                            string s2 = " --baud ";
                            string baud = comboBox_BaudRate.Text;
                            // After write_flash, esptool takes address-and-file pairs. Each string
                            // ends with the address that applies to the file starting the next
                            // string. So 0xe000 pairs with s4's file, 0x1000 with s5's, 0x10000
                            // with s6's application binary, and 0x8000 with s6's partitions file.
                            string s3 = " --before default_reset --after hard_reset write_flash -z --flash_mode dio --flash_freq 80m --flash_size detect 0xe000 ";
                            string s4 = "\"" + eLocation + "\\esp32\\hardware\\esp32\\1.0.6\\tools\\partitions/boot_app0.bin\" 0x1000 ";
                            string s5 = "\"" + eLocation + "\\esp32\\hardware\\esp32\\1.0.6\\tools\\sdk\\bin/bootloader_qio_80m.bin\" 0x10000 ";
                            string s6 = "";

                            // The location name chooses both the version folder and the binary's
                            // file name.
                            if (comboBox_Location.Text == "Hub")
                            {
                                s6 = "\"" + dLocation + "\\Hub_Version\\" + comboBox_Versions.Text + "/Hub.ino.bin\" 0x8000 \"" + dLocation + "\\Hub_Version\\" + comboBox_Versions.Text + "/Hub.ino.partitions.bin\"";
                            }
                            else if (comboBox_Location.Text == "No_Hub_Tracker")
                            {
                                s6 = "\"" + dLocation + "\\No_Hub_Tracker_Version\\" + comboBox_Versions.Text + "/No_Hub_Tracker.ino.bin\" 0x8000 \"" + dLocation + "\\No_Hub_Tracker_Version\\" + comboBox_Versions.Text + "/No_Hub_Tracker.ino.partitions.bin\"";
                            }
                            else
                            {
                                // Every other location shares Tracker_Version and uses its own
                                // name as the file name. For example, "Left_Foot" with version
                                // "1.8" gives Tracker_Version\\1.8/Left_Foot.ino.bin and
                                // Left_Foot.ino.partitions.bin.
                                s6 = "\"" + dLocation + "\\Tracker_Version\\" + comboBox_Versions.Text + "/" + comboBox_Location.Text + ".ino.bin\" 0x8000 \"" + dLocation + "\\Tracker_Version\\" + comboBox_Versions.Text + "/" + comboBox_Location.Text + ".ino.partitions.bin\"";
                            }

                            // Logged just before the built argument string, so both appear next to
                            // each other in the log.
                            string testArg = "--chip esp32 --port COM4 --baud 921600 --before default_reset --after hard_reset write_flash -z --flash_mode dio --flash_freq 80m --flash_size detect 0xe000 C:\\Users\\devuser\\source\\repos\\Uploader_For_Tracker\\Uploader_For_Tracker\\bin\\Debug\\esp32\\hardware\\esp32\\1.0.6\\tools\\partitions/boot_app0.bin 0x1000 C:\\Users\\devuser\\source\\repos\\Uploader_For_Tracker\\Uploader_For_Tracker\\bin\\Debug\\esp32\\hardware\\esp32\\1.0.6\\tools\\sdk\\bin/bootloader_qio_80m.bin 0x10000 C:\\Users\\devuser\\source\\repos\\Uploader_For_Tracker\\Uploader_For_Tracker\\bin\\Debug\\Hub_Version\\1.8/Hub.ino.bin 0x8000 C:\\Users\\devuser\\source\\repos\\Uploader_For_Tracker\\Uploader_For_Tracker\\bin\\Debug\\Hub_Version\\1.8/Hub.ino.partitions.bin";
                            documentLog("testArg: " + testArg);

                            // Each piece ends or begins with its own spacing, so plain
                            // concatenation gives a space-separated command line.
                            string uploadArg = s1 + port + s2 + baud + s3 + s4 + s5 + s6;

                            documentLog("    Arg: " + uploadArg);

                            process.StartInfo.Arguments = uploadArg;

                            try
                            {
                                // Start returns without waiting for esptool to finish, and its
                                // exit code is never read.
                                process.Start();
                            }
                            catch
                            {
                                // Any failure to start the process, such as a missing esptool.exe,
                                // ends up here. It is shown to the user but not written to the
                                // log.
                                MessageBox.Show("Houstin we have a problem " + "\n");
                            }
                        }
                        else
                        {
                            documentLog("Location not selected");
                            return;
                        }
                    }
                    else
                    {
                        documentLog("Baudrate not selected");
                        return;
                    }
                }
                else
                {
                    documentLog("ComPort not selected");
                }
            }
            private void Form1_FormClosing(object sender, FormClosingEventArgs e)
            {
                // Disposing the writer flushes buffered log text. Once this runs, a further
                // documentLog call would throw.
                logReport.Dispose();
            }

            private void comboBox_ScanPort_SelectedIndexChanged(object sender, EventArgs e)
            {
                documentLog("Port selected: " + comboBox_ScanPort.Text);
            }

            private void comboBox_BaudRate_SelectedIndexChanged(object sender, EventArgs e)
            {
                documentLog("Baud selected: " + comboBox_BaudRate.Text);
            }

            private void comboBox_Versions_SelectedIndexChanged(object sender, EventArgs e)
            {
                documentLog("Version: " + comboBox_Versions.Text);
            }

            private void comboBox_Location_SelectedIndexChanged(object sender, EventArgs e)
            {
                // Only "Hub" and "No_Hub_Tracker" have their own folders. Every body-part location
                // reads Tracker_Version.
                if (comboBox_Location.Text == "Hub")
                {
                    get_Hub_Versions();
                }
                else if (comboBox_Location.Text == "No_Hub_Tracker")
                {
                    get_No_Hub_Tracker_Versions();
                }
                else
                {
                    get_Tracker_Versions();
                }

                // Selecting the first entry raises the version SelectedIndexChanged handler, which
                // logs it. If the folder has no subfolders, the list stays empty and the version
                // text is blank.
                if (comboBox_Versions.Items.Count > 0)
                {
                    comboBox_Versions.SelectedIndex = 0;
                }
            }
        #endregion
    }
}

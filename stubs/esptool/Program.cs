// Stand-in for esptool.exe (Arduino ESP32 core, esptool_py 3.0.0) and the ESP32 board it flashes.
// It takes the write_flash command as Form1 passes it, checks the port and the images, and writes
// each image's bytes at its address into flash.bin in its working folder: the board's memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;

namespace esptool
{
    /// <summary>
    /// The stub keeps the --chip, --baud, --before, --after and --flash_* values but acts only on
    /// --port, while esptool uses them to connect, reset and set up the chip; -z is likewise
    /// skipped here, where esptool compresses the data it sends.
    /// </summary>
    static class Program
    {
        static readonly string[] options = { "--chip", "--port", "--baud", "--before", "--after", "--flash_mode", "--flash_freq", "--flash_size" };

        static int Fail(string message)
        {
            Console.Error.WriteLine("A fatal error occurred: " + message);
            return 2;
        }

        static int Main(string[] args)
        {
            if (Array.IndexOf(args, "write_flash") < 0)
            {
                return Fail("no write_flash command");
            }
            var values = new Dictionary<string, string>();
            var images = new List<KeyValuePair<long, string>>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "write_flash" || args[i] == "-z")
                {
                    continue;
                }
                if (i + 1 == args.Length)
                {
                    return Fail("no value after " + args[i]);
                }
                if (!args[i].StartsWith("-"))
                {
                    images.Add(new KeyValuePair<long, string>(Convert.ToInt64(args[i], 16), args[++i]));
                }
                else if (Array.IndexOf(options, args[i]) >= 0)
                {
                    values[args[i]] = args[++i];
                }
                else
                {
                    return Fail("unknown argument " + args[i]);
                }
            }
            string port;
            if (!values.TryGetValue("--port", out port) || Array.IndexOf(SerialPort.GetPortNames(), port) < 0)
            {
                return Fail("could not open port " + port);
            }
            foreach (var image in images)
            {
                if (!File.Exists(image.Value))
                {
                    return Fail("no such image file " + image.Value);
                }
            }
            using (var flash = new FileStream("flash.bin", FileMode.OpenOrCreate))
            {
                foreach (var image in images)
                {
                    byte[] bytes = File.ReadAllBytes(image.Value);
                    flash.Seek(image.Key, SeekOrigin.Begin);
                    flash.Write(bytes, 0, bytes.Length);
                    Console.WriteLine("Wrote {0} bytes at 0x{1:x8} from {2}", bytes.Length, image.Key, image.Value);
                }
            }
            return 0;
        }
    }
}

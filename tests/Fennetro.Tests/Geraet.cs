using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Fennetro.Tests
{
    /// <summary>
    /// Runs the breathalyser stand-in stubs/geraet.py on COMn in the test process's current
    /// folder (Mono opens PortName COMn as that relative path) with a device file written from
    /// text, and stops it on Dispose. Log holds the stand-in's stderr lines.
    /// </summary>
    sealed class Geraet : IDisposable
    {
        public const int Port = 7;

        /// <summary>Header of a FenneTro 6020 (type 8) with a plain record layout.</summary>
        public const string Kopf = @"
type = 8
number = A 012345
sensor = S 000042
next_calibration = 30.06.2026
last_calibration = 30.06.2025
zero_count = 12
calibration_integral = 65000
flow_correction = 1000
software = 6 5 2
software_date = 10.05.2023
language = 0
unit = 0
dst = 1
blow_volume = 1500
operating_time = 12:34
leds = 1 2 3
errors = 0 0 1 0 0 0 2 0
sampling_lot = 123456
pcb_lot = 12345678
key_tone = 1
calibration_interval = 12
calibration_concentration = 10
layout = none
";

        public static readonly string Wurzel = FindeWurzel();
        public readonly List<string> Log = new List<string>();
        private readonly Process prozess;
        private readonly string datei = Path.GetTempFileName();

        /// <summary>Starts the stand-in with Kopf, changed by the "key = value" lines in text.</summary>
        public Geraet(string text)
        {
            File.WriteAllText(datei, Kopf + text);
            ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + Path.Combine(Wurzel, "stubs", "geraet.py") + "\" \"" + datei + "\" COM" + Port)
            {
                WorkingDirectory = Directory.GetCurrentDirectory(),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            prozess = Process.Start(psi);
            prozess.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (Log) Log.Add(e.Data); };
            prozess.BeginErrorReadLine();
            string zeile = prozess.StandardOutput.ReadLine();
            if (zeile == null || !zeile.StartsWith("ready")) throw new InvalidOperationException("stand-in did not start: " + string.Join("\n", Log));
        }

        /// <summary>Whether the stand-in logs a line with text within 5 s (its log arrives late).</summary>
        public bool Protokolliert(string text)
        {
            for (int i = 0; i < 50; i++)
            {
                lock (Log) if (Log.Any(l => l.Contains(text))) return true;
                System.Threading.Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>Stops the stand-in at once, as a device that is switched off.</summary>
        public void Dispose()
        {
            try { if (!prozess.HasExited) prozess.Kill(); } catch (InvalidOperationException) { }
            prozess.WaitForExit(5000);
            File.Delete(datei);
            File.Delete(Path.Combine(Directory.GetCurrentDirectory(), "COM" + Port));
        }

        private static string FindeWurzel()
        {
            DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(d.FullName, "stubs"))) d = d.Parent;
            return d.FullName;
        }
    }
}

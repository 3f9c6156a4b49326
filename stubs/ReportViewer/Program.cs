using System;
using System.IO;
using System.Linq;

namespace Fennetro_Report_Viewer
{
    /// <summary>
    /// Stand-in for the report viewer, the renderer that prints the program's measurements. It
    /// renders nothing: it takes the data source and the report list file the program passes,
    /// and writes the column headings and the records it was handed as plain text into a file
    /// beside the data source (same name, ending .txt), so a run shows what would print.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string[] zeilen = File.ReadAllLines(args[0]);
            int trenner = Array.FindIndex(zeilen, z => z.StartsWith("#"));
            string[] spalten = zeilen.Take(trenner)
                .Where(z => z.StartsWith("Label_Column"))
                .Select(z => z.Substring(z.IndexOf(':') + 1)).ToArray();
            using (StreamWriter w = new StreamWriter(Path.ChangeExtension(args[0], ".txt")))
            {
                w.WriteLine("Report: " + Path.GetFileName(args[1]));
                w.WriteLine(string.Join("\t", spalten).TrimEnd());
                foreach (string satz in zeilen.Skip(trenner + 1))
                {
                    w.WriteLine(satz.TrimEnd());
                }
            }
        }
    }
}

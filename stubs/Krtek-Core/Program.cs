// Stand-in for the measurement engine Krtek-Core.exe, another program that isn't here. It takes the
// folder after /i, reports a "#__<percent>%" line for each file in it and a "#__" line saying what
// it processed, and writes Signal_ln.dat into the folder. Other arguments are ignored.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

static class Program
{
    const string ResultName = "Signal_ln.dat";

    static int Main(string[] args)
    {
        int index = Array.IndexOf(args, "/i");
        string folder = index >= 0 && index + 1 < args.Length ? args[index + 1] : null;
        if (folder == null || !Directory.Exists(folder))
        {
            Console.Error.WriteLine("#__Input folder not found: " + folder);
            return 1;
        }

        var files = Directory.GetFiles(folder)
            .Where(f => !string.Equals(Path.GetFileName(f), ResultName, StringComparison.OrdinalIgnoreCase))
            .OrderBy(f => f, StringComparer.Ordinal)
            .ToArray();
        long bytes = 0;
        using (var result = new StreamWriter(Path.Combine(folder, ResultName)))
        {
            for (int i = 0; i < files.Length; i++)
            {
                long length = new FileInfo(files[i]).Length;
                bytes += length;
                result.WriteLine("{0};{1}", Path.GetFileName(files[i]), length);
                // The engine takes a while on each file.
                Thread.Sleep(100);
                Console.WriteLine("#__{0}%", (100.0 * (i + 1) / files.Length).ToString("0.#", CultureInfo.InvariantCulture));
            }
        }
        Console.WriteLine("#__Processed {0} files, {1} bytes in {2}", files.Length, bytes, folder);
        return 0;
    }
}

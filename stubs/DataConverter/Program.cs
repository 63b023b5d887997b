/*
 * Stand-in for the old-format label data converter (LabelSoftDataConverter.exe), which
 * RGraphPaperPanel.LoadFromBinaryFile runs as `DataConverter\LabelSoftDataConverter.exe "<path>.sb6"`.
 * The old format has no definition here, so this stand-in converts nothing: it exits 1 when the
 * .sb8 already stands beside the .sb6 (both files exist), and otherwise prints that it cannot
 * convert and exits 2, so the panel shows its failure message.
 */
using System;
using System.IO;

namespace DataConverter
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (File.Exists(Path.ChangeExtension(args[0], ".sb8")))
            {
                return 1;
            }
            Console.WriteLine("Stand-in converter: cannot convert " + args[0]);
            return 2;
        }
    }
}

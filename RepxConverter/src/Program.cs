/*
 * Loads the report layout file named by the first command-line argument and saves its layout as
 * XML beside it, under the same file name prefixed with "x", then prints that output path. A
 * missing or empty argument, or any exception, prints an empty line instead, and every path exits
 * with code 0.
 */
using System;
using System.IO;
using DevExpress.XtraReports.UI;

namespace RepxConverter
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                string repfilename = string.Empty;
                if (args.Length > 0)
                    repfilename = args[0];
                else
                {
                    Console.WriteLine(@"");
                    Environment.Exit(0);
                }

                if (string.IsNullOrEmpty(repfilename))
                {
                    Console.WriteLine(@"");
                    Environment.Exit(0);
                }
                else
                {
                    XtraReport baseReport = XtraReport.FromFile(repfilename, true);

                    string directoryName = Path.GetDirectoryName(repfilename);
                    string fileName = Path.GetFileName(repfilename);

                    // The extension is kept, so for example "C:\r\a.repx" is written to
                    // "C:\r\xa.repx".
                    baseReport.SaveLayoutToXml(Path.Combine(directoryName, "x" + fileName));
                    Console.WriteLine(Path.Combine(directoryName, "x" + fileName));

                    Environment.Exit(0);
                }
            }
            catch
            {
                Console.WriteLine(@"");
                Environment.Exit(0);
            }
        }
    }
}

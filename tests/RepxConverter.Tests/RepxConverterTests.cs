/*
 * Runs the converter executable as a separate process and checks what it prints and writes. Run
 * builds the command line, going through mono when the tests themselves run on Mono, and returns
 * the captured standard output once the process has exited. One test saves a fresh one-label
 * layout and expects a converted copy beside it, named with an "x" prefix, and its path printed.
 * The other passes a path that does not exist and expects an empty printout and no file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using Xunit;

namespace RepxConverter.Tests
{
    public class RepxConverterTests
    {
        static string Run(string argument)
        {
            // The executable is looked up next to the test assembly. The argument is wrapped in
            // quotes so a path with spaces reaches the program as one argument.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RepxConverter.exe");
            // This type exists only under the Mono runtime. In that case the exe path becomes
            // mono's first argument, ahead of the quoted input path.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var info = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + "\"" + argument + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true };
            using (var p = Process.Start(info))
            {
                // Standard output is read to the end before waiting. Waiting first could block if
                // the child fills the redirected pipe.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        [Fact]
        public void ConvertsLayoutBesideItAndPrintsThePath()
        {
            // A fresh directory per run keeps the converted file from colliding with leftovers of
            // earlier runs.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string input = Path.Combine(dir, "racun.repx");
            var report = new XtraReport { Name = "racun" };
            var header = new ReportHeaderBand { Name = "ReportHeader", HeightF = 100 };
            // The non-ASCII text and the explicit font let the test check that both survive
            // conversion and reloading.
            header.Controls.Add(new XRLabel { Name = "lblNaslov", Text = "RAČUN", Font = new DevExpress.Drawing.DXFont("Arial", 9f) });
            report.Bands.Add(header);
            report.SaveLayoutToXml(input);

            string output = Run(input);

            // The output sits in the input's directory as "x" plus the input's file name, so
            // racun.repx becomes xracun.repx.
            string expected = Path.Combine(dir, "xracun.repx");
            Assert.Equal(expected, output.Trim());
            var converted = XtraReport.FromFile(expected, true);
            var label = converted.AllControls<XRLabel>().Single();
            Assert.Equal("RAČUN", label.Text);
            Assert.Equal("Arial;9;Regular", label.Font.ToString());
        }

        [Fact]
        public void PrintsAnEmptyLineForAMissingFile()
        {
            string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".repx");
            Assert.Equal("", Run(missing).Trim());
            // Besides printing nothing, the program must not create an x-prefixed file for the
            // missing input.
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "x" + Path.GetFileName(missing))));
        }
    }
}

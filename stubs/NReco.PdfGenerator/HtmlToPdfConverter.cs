// Stands in for NReco.PdfGenerator.HtmlToPdfConverter: writes the HTML to a temporary file, runs
// wkhtmltopdf on it and returns the PDF's bytes. The tool is taken from PdfToolPath when it holds
// one, else from the PATH (Debian's wkhtmltopdf package).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace NReco.PdfGenerator
{
    public class HtmlToPdfConverter
    {
        /// <summary>The folder that holds the wkhtmltopdf tool.</summary>
        public string PdfToolPath { get; set; }
        /// <summary>The folder for the temporary files; the system's temp folder when not set.</summary>
        public string TempFilesPath { get; set; }

        public byte[] GeneratePdf(string htmlContent)
        {
            string temp = string.IsNullOrEmpty(TempFilesPath) ? Path.GetTempPath() : TempFilesPath;
            Directory.CreateDirectory(temp);
            string name = Path.Combine(temp, "pdfgen-" + Guid.NewGuid().ToString("N"));
            string html = name + ".html", pdf = name + ".pdf";
            try
            {
                File.WriteAllText(html, htmlContent ?? string.Empty, Encoding.UTF8);
                var start = new ProcessStartInfo(ToolFile(), "-q \"" + html + "\" \"" + pdf + "\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true
                };
                using (var process = Process.Start(start))
                {
                    string errors = process.StandardError.ReadToEnd();
                    process.WaitForExit();
                    if (!File.Exists(pdf) || new FileInfo(pdf).Length == 0)
                        throw new Exception("wkhtmltopdf failed (exit code " + process.ExitCode + "): " + errors);
                }
                return File.ReadAllBytes(pdf);
            }
            finally
            {
                File.Delete(html);
                File.Delete(pdf);
            }
        }

        string ToolFile()
        {
            if (!string.IsNullOrEmpty(PdfToolPath))
                foreach (var file in new[] { "wkhtmltopdf", "wkhtmltopdf.exe" })
                    if (File.Exists(Path.Combine(PdfToolPath, file)))
                        return Path.Combine(PdfToolPath, file);
            return "wkhtmltopdf";
        }
    }
}

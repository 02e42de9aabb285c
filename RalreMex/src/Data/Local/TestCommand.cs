/*
 * Asks the user for HTML through a value dialog, renders it to PDF with wkhtmltopdf via NReco,
 * copies the pages into one PdfSharp document, saves it under the application data folder and
 * starts the saved file. Saving retries under numbered file names, and any exception is logged
 * instead of propagating.
 */
using NReco.PdfGenerator;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using RalreMex.Forms.Extras;
using RalreMex.Common.Shared;


namespace RalreMex.Data.Local
{
    public class TestCommand
    {
        public async static Task ExecTest()
        {
            try
            {
                HtmlToPdfConverter gen = new HtmlToPdfConverter();


                // The wkhtmltopdf tool and its temp folder are expected under this folder and are
                // not created here.
                string appDat = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GarleNia");
                gen.PdfToolPath = Path.Combine(appDat, "wkhtmltopdf");
                                  //WKHtmlTopdf path is given 
                gen.TempFilesPath = Path.Combine(appDat, "whkTemp");     //PdfTemp path is given 


                string tempFatsFolder = Path.Combine(appDat, "Yazdir");
                // CreateDirectory has no effect when the folder already exists.
                Directory.CreateDirectory(tempFatsFolder);

                string html = "";
                
                List<byte[]> reports = new List<byte[]>();
                
                SimpleValueBox simpleValueBox = new SimpleValueBox("test", "test", SimpleValueBox.ValueTypes.OlmayanKurum, false, null);
                // The selected value becomes the HTML, with null turned into an empty string, and
                // closing the dialog lets ShowDialog return.
                simpleValueBox.SelectedValue += (sender, o) =>
                {
                    html = o?.ToString() ?? "";
                    simpleValueBox.Close();
                };
                // ShowDialog blocks until the dialog closes, so html is set before GeneratePdf
                // runs.
                simpleValueBox.ShowDialog();


                byte[] doc = gen.GeneratePdf(html);


                reports.Add(doc);
                var fatos = Path.Combine(tempFatsFolder, "Faturalar.pdf");
                using (PdfDocument OutDoc = new PdfDocument()) //combines each report into one pdf file
                {

                    foreach (var rep in reports)
                    {
                        using (var str = new MemoryStream(rep))
                        {
                            // Import mode is needed so its pages can be added to a different
                            // document.
                            using (var docc = PdfReader.Open(str, PdfDocumentOpenMode.Import))
                            {
                                foreach (var x in docc.Pages)
                                {
                                    OutDoc.AddPage(x);
                                }
                            }
                        }

                    }
                    // If saving fails, the loop moves on to numbered names: Faturalar.pdf first,
                    // then Faturalar1.pdf through Faturalar9.pdf, which makes ten attempts in all.
                    int trys = 1;
                    while (trys < 11)
                    {
                        try
                        {
                            OutDoc.Save(fatos);
                            break;
                        }
                        catch (Exception ex)
                        {
                            fatos = Path.Combine(tempFatsFolder, "Faturalar" + trys.ToString()+".pdf");
                            trys++;
                            if (trys > 10)
                            {
                                // After the tenth failure the exception goes to the outer catch,
                                // so nothing is started.
                                throw ex;
                            }
                        }
                            
                    }
                  
                    ProcessStartInfo startInfo = new ProcessStartInfo();

                    // fatos holds whichever name was saved successfully.
                    startInfo.FileName = fatos;
                    Process.Start(startInfo);
                }
                    
            }
            catch (Exception e)
            {
                Logger.AddLog(e);
            }
        }
    }
}

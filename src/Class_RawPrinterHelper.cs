using System;
using System.Diagnostics;
using System.Text;

namespace ConsignmentTill
{
    // Hands raw printer codes (ESC/POS receipts, the drawer kick, tag printer languages) to a printer
    // untouched. Printers are CUPS queues, so the bytes go to the named queue as a raw job.
    public class Class_RawPrinterHelper
    {
        // ESC/POS: feeds the receipt past the cutter, then cuts the roll.
        public const string CutRoll = "\n\n\n\n\n\n\n\n\u001DV\u0001";

        public static bool SendStringToPrinter(string printerName, string text)
        {
            try
            {
                // One byte per character, as the printer codes are written (chars 0-255).
                byte[] bytes = Encoding.GetEncoding(28591).GetBytes(text);

                ProcessStartInfo psi = new ProcessStartInfo("lp");
                psi.Arguments = "-d \"" + printerName.Replace("\"", "") + "\" -o raw";
                psi.UseShellExecute = false;
                psi.RedirectStandardInput = true;
                psi.RedirectStandardOutput = true;
                psi.RedirectStandardError = true;
                psi.CreateNoWindow = true;

                using (Process lp = Process.Start(psi))
                {
                    lp.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                    lp.StandardInput.Close();
                    lp.StandardOutput.ReadToEnd();
                    lp.StandardError.ReadToEnd();
                    lp.WaitForExit();
                    return lp.ExitCode == 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}

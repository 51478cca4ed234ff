/*
 * Lets tests check exports that save a workbook to disk instead of returning it. Run and
 * NoneWritten first snapshot the existing .xlsx files, run the action, then pump WinForms messages
 * while polling, so dialogs or timers the export relies on can proceed. Run opens the first new
 * file; NoneWritten reports that none appeared. Merged lists merged-range addresses for
 * assertions.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using ClosedXML.Excel;

namespace AssessmentModule.Tests.Helpers
{
    /// <summary>Runs an export and opens the workbook that it wrote into the exportFolder setting's folder.</summary>
    public static class Exports
    {
        private static string Folder()
        {
            // A relative setting resolves against the current directory; the folder is created
            // when missing.
            string folder = Path.GetFullPath(ConfigurationManager.AppSettings["exportFolder"]);
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static IXLWorksheet Run(Action export)
        {
            string folder = Folder();
            string[] before = Directory.GetFiles(folder, "*.xlsx");
            export();
            Stopwatch waited = Stopwatch.StartNew();
            while (waited.Elapsed.TotalSeconds < 20)
            {
                // Only file names absent from the snapshot count, so overwriting an existing file
                // is not detected.
                string written = Directory.GetFiles(folder, "*.xlsx").Except(before).FirstOrDefault();
                if (written != null)
                {
                    // An IOException while the file is still being written is ignored and the next
                    // poll retries.
                    try { return new XLWorkbook(written).Worksheet(1); }
                    catch (IOException) { }
                }
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
            }
            // Reached after twenty seconds without a readable new workbook.
            throw new TimeoutException("no workbook was written");
        }

        /// <summary>Whether an action writes no workbook within two seconds.</summary>
        public static bool NoneWritten(Action export)
        {
            string folder = Folder();
            string[] before = Directory.GetFiles(folder, "*.xlsx");
            export();
            Stopwatch waited = Stopwatch.StartNew();
            while (waited.Elapsed.TotalSeconds < 2)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
            }
            return !Directory.GetFiles(folder, "*.xlsx").Except(before).Any();
        }

        public static string[] Merged(IXLWorksheet sheet)
        {
            return sheet.MergedRanges.Select(r => r.RangeAddress.ToString()).ToArray();
        }
    }
}

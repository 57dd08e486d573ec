// Stand-in for the PDF printer driver's interface object (CDIntfEx.CDIntfExClass). The "printer"
// is a folder per printer name under the temp folder, into which the editing control's Print
// writes its PDF; the option properties only keep their values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CDIntfEx
{
    public class CDIntfExClass
    {
        // The options each printer was last configured with (SetDefaultConfig).
        private static readonly Dictionary<string, CDIntfExClass> sDefaults = new Dictionary<string, CDIntfExClass>();
        private string fPrinter = "";

        public int FileNameOptionsEx { get; set; }
        public int ImageOptions { get; set; }
        public bool SimPostscript { get; set; }
        public bool FontEmbedding { get; set; } = true;
        public int Encryption { get; set; }
        public bool JPEGCompression { get; set; }
        public int ScalingOption { get; set; }

        /// <summary>
        /// Picks the printer and reads its default options.
        /// </summary>
        public void DriverInit(string aPrinterName)
        {
            fPrinter = aPrinterName ?? "";
            CDIntfExClass defaults;
            if (sDefaults.TryGetValue(fPrinter, out defaults))
            {
                FileNameOptionsEx = defaults.FileNameOptionsEx;
                ImageOptions = defaults.ImageOptions;
                SimPostscript = defaults.SimPostscript;
                FontEmbedding = defaults.FontEmbedding;
                Encryption = defaults.Encryption;
                JPEGCompression = defaults.JPEGCompression;
                ScalingOption = defaults.ScalingOption;
            }
        }

        /// <summary>
        /// Keeps the current options as the printer's defaults.
        /// </summary>
        public void SetDefaultConfig()
        {
            sDefaults[fPrinter] = (CDIntfExClass)MemberwiseClone();
        }

        /// <summary>
        /// The newest file in the printer's output folder, or "" when it has none.
        /// </summary>
        public string GetGeneratedFilename()
        {
            DirectoryInfo folder = new DirectoryInfo(OutputFolder(fPrinter));
            if (!folder.Exists)
                return "";
            FileInfo newest = folder.GetFiles().OrderBy(f => f.LastWriteTimeUtc).ThenBy(f => f.Name).LastOrDefault();
            return (newest == null) ? "" : newest.FullName;
        }

        /// <summary>
        /// The output folder of a printer: one per printer name under the temp folder; "" is the
        /// default printer.
        /// </summary>
        internal static string OutputFolder(string aPrinterName)
        {
            string name = string.IsNullOrEmpty(aPrinterName) ? "default" : aPrinterName;
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return Path.Combine(Path.GetTempPath(), "pdf-printers", name);
        }
    }
}

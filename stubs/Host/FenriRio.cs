// Small working replacement for FenriRio: the add-in's local folder and its account file
// ("user{}password", see README.md), encryption for uploads, and the licence check, which always
// refuses here.
using System;
using System.IO;

namespace FenriRio
{
    public static class IO
    {
        public static string _LicStatus = "";

        // The folder of AddinModule.filePath.
        static string Folder
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("APPDATA"), System.Windows.Forms.Application.ProductName); }
        }

        static string LicFile
        {
            get { return Path.Combine(Folder, "Account.lic"); }
        }

        public static void CheckLocal()
        {
            Directory.CreateDirectory(Folder);
            _LicStatus = File.Exists(LicFile) ? File.ReadAllText(LicFile).Trim() : "";
        }

        public static void WriteToLicFile(string text)
        {
            File.WriteAllText(LicFile, text);
        }

        public static string WrEncrypt(string text)
        {
            return UploadCipher.Encrypt(text);
        }
    }

    public static class LicenseControl
    {
        public static class Reg
        {
            // The licence check: there is no licence server here, so it always refuses.
            public static bool RegStart(string product, int seats)
            {
                Console.Error.WriteLine("Licence check refused for " + product + ": no licence server is reachable.");
                return false;
            }
        }
    }
}

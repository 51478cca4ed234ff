/*
 * Uploads, downloads and probes files in the FTP folder named by the ftpURL setting, using a new
 * WebClient for each call with the ftpUser and ftpPassword settings.
 */
using System.Configuration;
using System.Net;

namespace AssessmentModule.Tests.Helpers
{
    /// <summary>Reads and writes the documents' FTP folder that the program's setting names.</summary>
    public static class Ftp
    {
        public static readonly string Folder = ConfigurationManager.AppSettings["ftpURL"];

        private static WebClient Client()
        {
            return new WebClient { Credentials = new NetworkCredential(ConfigurationManager.AppSettings["ftpUser"], ConfigurationManager.AppSettings["ftpPassword"]) };
        }

        public static void Put(string name, byte[] content) { Client().UploadData(Folder + "/" + name, content); }

        public static byte[] Get(string name) { return Client().DownloadData(Folder + "/" + name); }

        public static bool Exists(string name)
        {
            // Downloads the whole file to test existence; any WebException, including a connection
            // failure, counts as absent.
            try { Get(name); return true; }
            catch (WebException) { return false; }
        }
    }
}

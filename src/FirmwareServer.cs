// Firmware server client: version parsing of field 38, lookup of the newest firmware for the
// device family, and download of the image.
//
// The server (base URL = Settings.FirmwareServerUrl) holds one folder per family, named by the
// first 3 characters of the board type (e.g. "36F/"), with a plain text index:
//
//   <base>/<family>/index.txt     one entry per line, fields separated by blanks:
//       app  <version> <date> <file>     application image, e.g. "app 206 2024-05-14 app_V206.bin"
//       boot <version> <date> <file>     bootloader image,  e.g. "boot 13 2024-03-02 boot_V13.bin"
//   <file> is relative to the family folder (or an absolute http URL). Empty lines and lines
//   starting with '#' are skipped; when several entries of a kind exist the highest version wins.
//   A family without a folder/index (HTTP 404) has no firmware source.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace AlvoVik
{
    public static class FirmwareServer
    {
        public class Info
        {
            public int Version;
            public string Date;
            public string File;   // file name as listed in the index
            public string Url;    // where Download fetches it from
        }

        /// <summary>Application version from field 38 ("V205 BL12" -> 205); 0 when absent.</summary>
        public static int ParseDeviceVersion(string fw)
        {
            return ParseNumber(fw, @"(?<![A-Za-z])V(\d+)");
        }

        /// <summary>Bootloader version from field 38 ("V205 BL12" -> 12); 0 when absent.</summary>
        public static int ParseBootVersion(string fw)
        {
            return ParseNumber(fw, @"(?<![A-Za-z])BL(\d+)");
        }

        private static int ParseNumber(string fw, string pattern)
        {
            if (fw == null) return 0;
            Match m = Regex.Match(fw, pattern, RegexOptions.IgnoreCase);
            int v;
            return (m.Success && int.TryParse(m.Groups[1].Value, out v)) ? v : 0;
        }

        /// <summary>Newest application for the selected device's family; null when the server has none.
        /// deviceVersion is not needed for the lookup: the callers compare it with Info.Version.</summary>
        public static Info Check(int deviceVersion) { return Newest("app"); }

        /// <summary>Newest bootloader for the selected device's family; null when the server has none.</summary>
        public static Info CheckBoot(int deviceVersion) { return Newest("boot"); }

        /// <summary>Fetches the image into %TEMP%/AlvoVik-fw/ and returns its local path.</summary>
        public static string Download(Info info)
        {
            if (info == null || info.Url == null) throw new ArgumentNullException("info");
            byte[] data = Fetch(info.Url);
            string dir = Path.Combine(Path.GetTempPath(), "AlvoVik-fw");
            Directory.CreateDirectory(dir);
            // only the file name is kept; its extension (.bin/.ehx) tells TransferFirmware the format
            string path = Path.Combine(dir, Path.GetFileName(info.File.Replace('\\', '/')));
            File.WriteAllBytes(path, data);
            return path;
        }

        private static Info Newest(string kind)
        {
            string board = Main.GetBoardType();
            if (board == null || board.Length < 3) return null;
            string baseUrl = AlvoVik.Properties.Settings.Default.FirmwareServerUrl;
            if (string.IsNullOrEmpty(baseUrl)) return null;
            if (!baseUrl.EndsWith("/")) baseUrl += "/";
            Uri folder = new Uri(new Uri(baseUrl), Uri.EscapeDataString(board.Substring(0, 3)) + "/");

            string index;
            try { index = Encoding.UTF8.GetString(Fetch(new Uri(folder, "index.txt").AbsoluteUri)); }
            catch (WebException ex)
            {
                HttpWebResponse r = ex.Response as HttpWebResponse;
                if (r != null && r.StatusCode == HttpStatusCode.NotFound) return null;   // family not on the server
                throw;
            }

            Info best = null;
            foreach (string raw in index.Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int ver;
                if (f.Length < 4 || !string.Equals(f[0], kind, StringComparison.OrdinalIgnoreCase) || !int.TryParse(f[1], out ver)) continue;
                if (best == null || ver > best.Version)
                    best = new Info { Version = ver, Date = f[2], File = f[3], Url = new Uri(folder, f[3]).AbsoluteUri };
            }
            return best;
        }

        private static byte[] Fetch(string url)
        {
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            req.Timeout = 10000;
            req.ReadWriteTimeout = 10000;
            using (WebResponse resp = req.GetResponse())
            using (Stream s = resp.GetResponseStream())
            using (MemoryStream ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}

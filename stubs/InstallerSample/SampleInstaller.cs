// Stand-in: a sample web software installer plug-in, so that the host has a product to list and
// install. It writes the web software's configuration file and uploads it over FTP.
using System.IO;
using System.Net;
using System.Text;
using Interfaces;

namespace InstallerSample
{
    [Plugin(PluginType.WebApp)]
    public class SampleInstaller : IWebAppPlugin
    {
        public PluginType Type { get { return PluginType.WebApp; } }
        public string Name { get { return "Sample Web App"; } }
        public string Version { get { return "1.0"; } }
        public string Author { get { return "WebAppInstaller"; } }

        public bool Install(string websiteURL, string Username, string Password, string FTPHost, string FTPUsername, string FTPPass, int FTPPort, string FTPDir, string DBHost, string DBName, string DBUser, string DBPass, string DBTablePrefix)
        {
            string config = "siteURL=" + websiteURL + "\nadminUser=" + Username + "\nadminPass=" + Password
                + "\ndbHost=" + DBHost + "\ndbName=" + DBName + "\ndbUser=" + DBUser + "\ndbPass=" + DBPass
                + "\ntablePrefix=" + DBTablePrefix + "\n";
            byte[] data = Encoding.UTF8.GetBytes(config);
            try
            {
                string path = (FTPDir.Trim('/') + "/config.ini").TrimStart('/');
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + FTPHost + ":" + FTPPort + "/" + path);
                request.Method = WebRequestMethods.Ftp.UploadFile;
                request.Credentials = new NetworkCredential(FTPUsername, FTPPass);
                using (Stream stream = request.GetRequestStream())
                    stream.Write(data, 0, data.Length);
                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                    return response.StatusCode == FtpStatusCode.ClosingData;
            }
            catch (WebException)
            {
                return false;
            }
        }
    }
}

using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;

namespace Com.HP.IPG.HPLJUTBES
{
    /// <summary>
    /// Posts the data file that DataCollector wrote to the upload server, or to the test server; both
    /// addresses are the settings UploadServer and TestServer of HPLJUTSCH.exe.config.
    /// </summary>
    public class DataUploader : IDataUploader
    {
        private HPUTWebRequest _webRequest;
        private HPUTWebResponse _webResponse;

        public DataUploader(HPUTWebRequest webRequest, HPUTWebResponse webResponse)
        {
            _webRequest = webRequest;
            _webResponse = webResponse;
        }

        public bool UploadData(string driverName, string portName, bool isNetworked, bool deleteDataFile, bool useTestServer)
        {
            string dataFile = DataCollector.GetDataFile(driverName, portName);
            if (!File.Exists(dataFile))
            {
                Trace.WriteLine("UploadData: no data file " + dataFile);
                return false;
            }

            // The settings belong to HPLJUTSCH.exe, whichever program hosts this class.
            Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(DataUploader).Assembly.Location);
            KeyValueConfigurationElement server = config.AppSettings.Settings[useTestServer ? "TestServer" : "UploadServer"];
            if (server == null)
            {
                Trace.WriteLine("UploadData: no server address in " + config.FilePath);
                return false;
            }

            Trace.WriteLine("UploadData: sending " + dataFile + " to " + server.Value);
            bool result = _webRequest.Post(server.Value, File.ReadAllBytes(dataFile), _webResponse);
            Trace.WriteLine("UploadData: server answered " + _webResponse.StatusCode);

            if (result && deleteDataFile)
            {
                File.Delete(dataFile);
            }
            return result;
        }
    }
}

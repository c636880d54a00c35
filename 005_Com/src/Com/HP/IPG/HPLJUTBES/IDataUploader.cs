namespace Com.HP.IPG.HPLJUTBES
{
    /// <summary>
    /// Sends a printer's collected usage data file to the upload server.
    /// </summary>
    public interface IDataUploader
    {
        bool UploadData(string driverName, string portName, bool isNetworked, bool deleteDataFile, bool useTestServer);
    }
}

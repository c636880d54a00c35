namespace Com.HP.IPG.HPLJUTBES
{
    /// <summary>
    /// The server's answer to an upload: its HTTP status code (0 when no answer came) and body.
    /// </summary>
    public class HPUTWebResponse
    {
        public int StatusCode { get; set; }

        public string ResponseText { get; set; }
    }
}

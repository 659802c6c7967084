namespace Ixretec.RemoteUpdate
{
    /// <summary>
    /// The number of the report format a modem sends; its drop-down shows the numbers the model
    /// allows.
    /// </summary>
    public enum UpdateRequest3ReportFormatValue
    {
    }
}

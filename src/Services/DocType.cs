namespace ZalroNo.Services
{
    /// <summary>
    /// Sent to the service as its number.
    /// </summary>
    public enum DocType
    {
        Docs,
        Photos,
        Thumbs
    }
}

namespace ZalroNo.Services
{
    /// <summary>
    /// A file found by a folder scan, with the identifier taken from its path.
    /// </summary>
    public class ClaimFile
    {
        public string Path { get; set; }

        public string FileName { get; set; }

        public string SearchId { get; set; }

        public string SearchBy { get; set; }

        public string LogMessage { get; set; }
    }
}

using ZalroNo.Common.Exceptions;

namespace ZalroNo.Services
{
    /// <summary>
    /// File has an extension that is not uploadable.
    /// </summary>
    public class InvalidExtensionException : BaseDocumentUploadException
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="filePath">File Path.</param>
        /// <param name="err">Error Message.</param>
        public InvalidExtensionException(string filePath, string err)
            : base(filePath, err)
        {
        }
    }
}

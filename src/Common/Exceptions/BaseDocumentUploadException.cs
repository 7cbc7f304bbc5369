using System;

namespace ZalroNo.Common.Exceptions
{
    /// <summary>
    /// A failure to upload one file, keeping the path of that file.
    /// </summary>
    public class BaseDocumentUploadException : Exception
    {
        public string FilePath { get; }

        public BaseDocumentUploadException(string filePath, string err)
            : base(err)
        {
            FilePath = filePath;
        }
    }
}

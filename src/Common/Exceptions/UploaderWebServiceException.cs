namespace ZalroNo.Common.Exceptions
{
    public class UploaderWebServiceException : BaseDocumentUploadException
    {
        public UploaderWebServiceException(string filePath, string err)
            : base(filePath, err)
        {
        }
    }
}

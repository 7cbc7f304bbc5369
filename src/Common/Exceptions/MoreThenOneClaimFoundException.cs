using ZalroNo.elrinix;

namespace ZalroNo.Common.Exceptions
{
    public class MoreThenOneClaimFoundException : BaseDocumentUploadException
    {
        public MoreThenOneClaimFoundException(string filePath, int accountId, string identifier, IdField field)
            : base(filePath, $"More than one claim found in account {accountId} where {field:G} is {identifier}.")
        {
        }
    }
}

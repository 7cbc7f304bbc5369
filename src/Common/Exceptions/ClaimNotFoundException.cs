using ZalroNo.elrinix;

namespace ZalroNo.Common.Exceptions
{
    public class ClaimNotFoundException : BaseDocumentUploadException
    {
        public ClaimNotFoundException(string filePath, int accountId, string identifier, IdField field, string identifierName)
            : base(filePath, $"No claim found in account {accountId} where {identifierName} ({field:G}) is {identifier}.")
        {
        }
    }
}

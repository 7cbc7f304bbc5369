using System;

namespace ZalroNo.Common.Exceptions
{
    public class AttachmentAlreadyExistsException : Exception
    {
        public AttachmentAlreadyExistsException(string incidentIdentifier, string attachmentFileName)
            : base($"{attachmentFileName} is already attached to the claim {incidentIdentifier}.")
        {
        }
    }
}

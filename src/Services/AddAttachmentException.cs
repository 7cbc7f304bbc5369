/*
 * Signals a failed attachment upload, putting the incident id, object name and numeric document
 * type into its message.
 */
using System;

namespace ZalroNo.Services
{
    public class AddAttachmentException : Exception
    {
        public AddAttachmentException(int claimId,string objectName, int type) 
            : base($"Failed to attach {objectName} to incident {claimId} - document type {type:g}")
        {

        }
    }
}

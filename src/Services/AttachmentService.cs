/*
 * Resolves a claim id from an identifier through the web service, then uploads a local file and
 * registers it on that claim. FindClaimByIdentifier turns the service's sentinel return codes into
 * exceptions. AddFile checks the extension and looks for a duplicate, then builds an UploadFile
 * and asks for a description. It uploads the thumbnail (photos only) and then the file itself to
 * pre-signed URLs, and only after both uploads succeed does it record the metadata. Photos produce
 * two records, the photo and a thumbnail linked to the photo's object name. WebService must be
 * assigned before either public method is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Web.Services.Description;
using ZalroNo.Common.Exceptions;
using ZalroNo.elrinix;
using ZalroNo.Common.Enums;

namespace ZalroNo.Services
{
    public class AttachmentService
    {
        /// <summary>
        /// Optional hook that receives the default description (the file name without extension),
        /// the file name and the thumbnail image, and returns the description to store; the image
        /// is null for non-photos because only GenerateThumbnail sets it.
        /// </summary>
        public Func<string, string, System.Drawing.Image, string> PromptForDescriptionFunc;

        /// <summary>
        /// Write-only dependency; every method here dereferences it, so it has to be set first.
        /// </summary>
        public WsCaller WebService { private get; set; }

        public int FindClaimByIdentifier(SearchIdField fieldType, string incidentIdentifier, string path, string identifierName, List<LogMessage> logs)
        {
            var idField = (IdField)fieldType;
            int claimId = WebService.SearchForIncident(idField, incidentIdentifier);
            
            // The service encodes failures in the id: 0 means no match, -1 several matches, -2 a
            // service error; any other value, including other negatives, is returned as the claim
            // id.
            if (claimId == 0)
            {
                throw new ClaimNotFoundException(
                    filePath: path,
                    accountId: WebService.AccountId,
                    identifier: incidentIdentifier,
                    field: idField,
                    identifierName);
            }
            if (claimId == -1)
            {
                throw new MoreThenOneClaimFoundException(
                    filePath: path,
                    accountId: WebService.AccountId,
                    identifier: incidentIdentifier,
                    field: idField);
            }
            if (claimId == -2)
            {
                throw new UploaderWebServiceException(filePath: path, err: "ElriNixService error, contact support");
            }
            logs.Add(new LogMessage(LogType.Info, $"{path}, Uploader has found associated claim. ClaimId is:,{claimId}"));
            return claimId;
        }
        
        public void AddFile(int claimId, string incidentIdentifier, string path, List<LogMessage> logs)
        {
            if (!WebService.IsFileExtensionAllowed(path))
            {
                throw new InvalidExtensionException(
                    filePath: path, 
                    err:"file has invalid extension,"+incidentIdentifier);
            }

            // The using block disposes the thumbnail image even when a later step throws.
            using (var uploadFile = new UploadFile(path, claimId, WebService.AccountId))
            {
                // The object name is built from account, claim and file name, so a file with the
                // same name already attached to this claim is rejected before anything is
                // uploaded.
                if (WebService.ClaimHasAttachment(
                        WebService.AccountId, 
                        claimId, 
                        uploadFile.DocumentType, 
                        uploadFile.ObjectName))
                {
                    throw new AttachmentAlreadyExistsException(
                        incidentIdentifier: incidentIdentifier,
                        attachmentFileName: Path.GetFileName(path));
                }

                // The thumbnail is generated before the description prompt so that the prompt can
                // show it.
                if (uploadFile.DocumentType == DocType.Photos)
                    uploadFile.GenerateThumbnail();

                string description = Path.GetFileNameWithoutExtension(path);
                if(PromptForDescriptionFunc != null)
                    description = PromptForDescriptionFunc(description, Path.GetFileName(uploadFile.Path), uploadFile.ThumbImage);

                // The thumbnail is uploaded before the main file; if that upload throws, the main
                // file is neither uploaded nor registered.
                if(uploadFile.DocumentType == DocType.Photos)
                {                    
                    string thumbPreSignedUploadUrl = WebService.GetPreSignedUploadUrl(uploadFile.ThumbObjectName, true);                    
                    uploadFile.StoreThumbnail(thumbPreSignedUploadUrl);
                }

                string preSignedUploadUrl = WebService.GetPreSignedUploadUrl(
                    uploadFile.ObjectName, false);                
                uploadFile.StoreFileInS3Bucket(preSignedUploadUrl);

                // Only GenerateThumbnail sets ThumbObjectName, so a null here means the file is a
                // document rather than a photo.
                if (uploadFile.ThumbObjectName == null)
                {
                    AttachDocumentToClaim(claimId, uploadFile, description);
                }
                else
                {
                    AttachPhotoToClaim(claimId, uploadFile, description);
                }
                logs.Add(new LogMessage(LogType.Success,path+ ", file has been successfully added to the Claim,"+incidentIdentifier));

            }
        }

        private void AttachDocumentToClaim(int claimId, UploadFile uploadFile, string description)
        {
            AddAttachmentToClaim(claimId, description, uploadFile.Size, uploadFile.ObjectName, DocType.Docs);
        }

        /// <summary>
        /// Registers the photo first and then its thumbnail. Both records share the description and
        /// the GPS coordinates read from the original file, which may be null. The thumbnail record
        /// has size 0 and names the photo's object as its parent. If the second call throws, the
        /// photo record already exists.
        /// </summary>
        private void AttachPhotoToClaim(int claimId, UploadFile uploadFile, string description)
        {
            string latitude, longitude;

            ImageLocationService.ExtractLocationData(uploadFile.Path, out latitude, out longitude);

            AddAttachmentToClaim(
                claimId,
                description,
                uploadFile.Size,
                uploadFile.ObjectName,
                DocType.Photos,
                null,
                latitude,
                longitude);

            AddAttachmentToClaim(
                claimId,
                description,
                0L,
                uploadFile.ThumbObjectName,
                DocType.Thumbs,
                uploadFile.ObjectName,
                latitude,
                longitude
                );
        }

        private void AddAttachmentToClaim(
            int claimId, 
            string description, 
            long size, 
            string objectName,
            DocType documentType,
            string parentObjectName = null, 
            string latitude = null, 
            string longitude = null)            
        {
            string documentFolder;
            // Any type other than Docs or Photos, which in practice means Thumbs, is filed under
            // "thumbs".
            switch (documentType)
            {
                case DocType.Docs:
                    documentFolder = "docs";
                    break;
                case DocType.Photos:
                    documentFolder = "photos";
                    break;
                default:
                    documentFolder = "thumbs";
                    break;
            }

            // The document type is sent as its numeric enum value.
            WebService.AddObject(
                claimId, 
                objectName, 
                parentObjectName, 
                documentFolder, 
                description, 
                size, 
                longitude, 
                latitude,
                (int)documentType);
        }        
    }
}

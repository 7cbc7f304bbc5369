/*
 * Represents one local file being uploaded to a claim. The constructor fixes the document type
 * from the extension, the object name from account, claim and file name, and the byte size. For
 * photos, GenerateThumbnail must run before StoreThumbnail, because it sets ThumbImage and
 * ThumbObjectName. Both store methods stream the bytes with an HTTP PUT to a pre-signed URL.
 * Dispose releases only the thumbnail image.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using ZalroNo.Common.Exceptions;

namespace ZalroNo.Services
{
    internal class UploadFile : IDisposable
    {
        private readonly int _claimId;
        private readonly int _accountId;
        private readonly string _fileName;


        public string Path { get; }

        public string ObjectName { get; }

        public string ThumbObjectName { get; private set; }

        public DocType DocumentType { get; }

        public Image ThumbImage { get; private set; }

        public long Size { get; }

        public UploadFile(string path, int claimId, int accountId)
        {            
            Path = path;
            _accountId = accountId;
            _claimId = claimId;            
            DocumentType = ThumbnailService.IsDocumentTypeAnImage(Path) ? DocType.Photos : DocType.Docs;
            _fileName = System.IO.Path.GetFileName(path);
            // For example, account 7, claim 42 and report.pdf give A7.C42.report.pdf.
            ObjectName = $"A{accountId}.C{claimId}.{_fileName}";

            var fileInfo = new FileInfo(path);
            // The size is captured once at construction, and FileInfo.Length throws if the file
            // does not exist.
            Size = fileInfo.Length;
        }

        public void GenerateThumbnail()
        {
            if (DocumentType != DocType.Photos)
                return;

            // GetDirectoryName returns null for a root path, so such a path is rejected before any
            // thumbnail work.
            if (System.IO.Path.GetDirectoryName(Path) == null)
            {
                throw new InvalidOperationException($"Failed to get directory from path '{Path}'");
            }
            
            ThumbObjectName =  ThumbnailService.GetThumbObjectName(_accountId, _claimId, _fileName);
            // A width of 0 means the thumbnail is fitted to a height of 300 pixels.
            ThumbImage = ThumbnailService.GenerateThumbnailImage(Path, new Size(0, 300));
        }

        public void StoreThumbnail(string preSignedPutUrl)
        {           
            if (DocumentType != DocType.Photos)
                return;

            using (var ms = new MemoryStream())
            {
                // The thumbnail is always re-encoded as JPEG; the position is then rewound so that
                // StoreFile reads from the first byte.
                ThumbImage.Save(ms, ImageFormat.Jpeg);
                ms.Position = 0;

                StoreFile(preSignedPutUrl, ms, true);
            }
        }

        public void StoreFileInS3Bucket(string preSignedPutUrl)
        {            
            using (var fs = new FileStream(Path, FileMode.Open, FileAccess.Read))
            {
                StoreFile(preSignedPutUrl, fs, false);
            }
        }

        private void StoreFile(string preSignedPutUrl, Stream stream, bool thumbNail)
        {
            var request = WebRequest.Create(preSignedPutUrl) as HttpWebRequest;
            if (request == null)
            {
                throw new InvalidOperationException("Error creating server request to store file.");
            }
            // Only thumbnails are sent with the public-read ACL header; the main file uses
            // whatever default the storage bucket has.
            if(thumbNail)
                request.Headers["x-amz-acl"] = "public-read";            
            // HttpWebRequest applies this timeout to GetRequestStream and GetResponse.
            request.Timeout = 3600000; // 1 h
            request.Method = "PUT";

            using (var rs = request.GetRequestStream())
            {
                var buffer = new byte[8000];
                int bytes;

                // Copies in 8000-byte chunks until Read returns 0 at the end of the stream.
                while ((bytes = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    rs.Write(buffer, 0, bytes);
                }
            }

            // HTTP error statuses come out of GetResponse as a WebException; the check below
            // covers any other status besides 200.
            using var response = request.GetResponse() as HttpWebResponse;
            if (response == null)
            {
                throw new InvalidOperationException("Error getting response from server.");
            }
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new AddAttachmentException(_claimId, ObjectName, (int)this.DocumentType);
            }
        }

        #region IDisposable Support

        public void Dispose()
        {
            ThumbImage?.Dispose();
        }

        #endregion
    }
}

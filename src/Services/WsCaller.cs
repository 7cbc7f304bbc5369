using System.IO;
using ZalroNo.elrinix;

namespace ZalroNo.Services
{
    /// <summary>
    /// Calls the ElriNix web service of the configured environment for one account.
    /// </summary>
    public class WsCaller
    {
        private readonly ElriNixService _service;

        public int AccountId { get; }

        public WsCaller(int accountId)
        {
            AccountId = accountId;
            _service = new ElriNixService { Url = EnvironmentService.GetUrl() };
        }

        /// <summary>
        /// The claim id; 0 when there is none, -1 when there is more than one, -2 when the service
        /// fails.
        /// </summary>
        public int SearchForIncident(IdField field, string value)
        {
            return _service.SearchForIncident(AccountId, field, value);
        }

        public bool IsFileExtensionAllowed(string path)
        {
            return _service.IsFileExtensionAllowed(Path.GetExtension(path));
        }

        public bool ClaimHasAttachment(int accountId, int claimId, DocType type, string objectName)
        {
            return _service.ClaimHasAttachment(accountId, claimId, (int)type, objectName);
        }

        /// <summary>
        /// A URL that a PUT stores the object at.
        /// </summary>
        public string GetPreSignedUploadUrl(string objectName, bool thumbnail)
        {
            return _service.GetPreSignedUploadUrl(objectName, thumbnail);
        }

        public void AddObject(int claimId, string objectName, string parentObjectName, string folder, string description, long size, string longitude, string latitude, int documentType)
        {
            _service.AddObject(AccountId, claimId, objectName, parentObjectName, folder, description, size, longitude, latitude, documentType);
        }

        public int AccountUploaderAccessLevel()
        {
            return _service.AccountUploaderAccessLevel(AccountId);
        }

        /// <summary>
        /// A JSON array of {"Value": n, "Description": "..."}, with 1-based values.
        /// </summary>
        public string GetUploadIdFieldOptions()
        {
            return _service.GetUploadIdFieldOptions();
        }
    }
}

using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using ZalroNo.Common.Enums;
using ZalroNo.Common.Exceptions;
using ZalroNo.Services;

namespace ZalroNo.Tests
{
    public class AttachmentServiceTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own service and log
        /// list.
        /// </summary>
        private readonly AttachmentService _service = StandIn.Attachments();
        private readonly List<LogMessage> _logs = new List<LogMessage>();

        [Fact]
        public void FindClaimByIdentifierGivesTheClaimOrThrowsForEachOtherAnswer()
        {
            // CL100001 matches claim 501 alone in account 1001, so the search's positive answer is
            // returned as the claim id.
            Assert.Equal(501, _service.FindClaimByIdentifier(SearchIdField.ClaimNumber, "CL100001", "a.txt", "Claim number", _logs));
            Assert.Throws<ClaimNotFoundException>(
                () => _service.FindClaimByIdentifier(SearchIdField.ClaimNumber, "CL999999", "a.txt", "Claim number", _logs));
            Assert.Throws<MoreThenOneClaimFoundException>(
                () => _service.FindClaimByIdentifier(SearchIdField.InsurerReference, "IR300001", "a.txt", "Insurer reference", _logs));

            var unknownAccount = new AttachmentService { WebService = new WsCaller(9999) };
            var error = Assert.Throws<UploaderWebServiceException>(
                () => unknownAccount.FindClaimByIdentifier(SearchIdField.ClaimNumber, "CL100001", "a.txt", "Claim number", _logs));
            // The log text leads with the file name passed to the search.
            Assert.Equal("a.txt, ElriNixService error, contact support", new LogMessage(error).Text);
        }

        [Fact]
        public void AddFileStoresADocumentAndRegistersItUnderDocs()
        {
            string path = Path.Combine(StandIn.NewFolder("contract.pdf"), "contract.pdf");

            _service.AddFile(503, "CL100003", path, _logs);

            // Object names join account, claim and file name: account 1001, claim 503 and
            // contract.pdf give A1001.C503.contract.pdf.
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(Path.Combine(StandIn.Storage, "A1001.C503.contract.pdf")));
            var registered = StandIn.Objects().Single(o => (string)o["objectName"] == "A1001.C503.contract.pdf");
            Assert.Equal("docs", (string)registered["folder"]);
            Assert.Equal("0", (string)registered["documentType"]);
            // The description is the file name without its extension.
            Assert.Equal("contract", (string)registered["description"]);
        }

        [Fact]
        public void AddFileStoresAPhotoAndItsThumbnailAndRegistersBothWithThePosition()
        {
            string path = Path.Combine(StandIn.NewFolder("site.jpg"), "site.jpg");

            _service.AddFile(503, "CL100003", path, _logs);

            var photo = StandIn.Objects().Single(o => (string)o["objectName"] == "A1001.C503.site.jpg");
            // The thumbnail is found through its parent, and its own stored name is read from the
            // registration.
            var thumb = StandIn.Objects().Single(o => (string)o["parentObjectName"] == "A1001.C503.site.jpg");
            Assert.Equal(new[] { "photos", "1", "51.5", "-0.25" },
                new[] { "folder", "documentType", "latitude", "longitude" }.Select(key => (string)photo[key]));
            Assert.Equal(new[] { "thumbs", "2", "51.5", "-0.25" },
                new[] { "folder", "documentType", "latitude", "longitude" }.Select(key => (string)thumb[key]));
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(Path.Combine(StandIn.Storage, "A1001.C503.site.jpg")));
            using (var thumbnail = Image.FromFile(Path.Combine(StandIn.Storage, (string)thumb["objectName"])))
            {
                Assert.Equal(300, thumbnail.Height);
            }
        }

        [Fact]
        public void AddFileRefusesABadExtensionAndAFileAlreadyAttachedStoringNothing()
        {
            string folder = StandIn.NewFolder("tool.exe", "notes.txt");
            // notes.txt is attached first, so the second attempt below hits the already-attached
            // case.
            _service.AddFile(503, "CL100003", Path.Combine(folder, "notes.txt"), _logs);
            // The snapshot is taken after that first upload, so both refusals must leave storage
            // and registrations unchanged.
            var stored = StandIn.StoredNames();
            int registered = StandIn.Objects().Count;

            Assert.Throws<InvalidExtensionException>(() => _service.AddFile(503, "CL100003", Path.Combine(folder, "tool.exe"), _logs));
            Assert.Throws<AttachmentAlreadyExistsException>(() => _service.AddFile(503, "CL100003", Path.Combine(folder, "notes.txt"), _logs));

            Assert.Equal(stored.OrderBy(name => name), StandIn.StoredNames().OrderBy(name => name));
            Assert.Equal(registered, StandIn.Objects().Count);
        }
    }
}

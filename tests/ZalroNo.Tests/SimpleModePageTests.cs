/*
 * Drives SimpleModePage the way a user would: set the identifier box, fill the file list, click
 * upload, then read the status label. The constructor hands one WsCaller to the page, its
 * AttachmentService and its UserSettingsService, and shows the page inside a form. The tests check
 * the status text, that a successful upload empties the list, and what StandIn records as stored,
 * including the folder each object lands in.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalroNo.Services;

namespace ZalroNo.Tests
{
    public class SimpleModePageTests : IDisposable
    {
        /// <summary>
        /// Button.PerformClick raises Click only when the button can be selected, which needs a
        /// visible parent, so the page is hosted in a shown form.
        /// </summary>
        private readonly Form _form = new Form();
        private readonly SimpleModePage _page = new SimpleModePage();

        public SimpleModePageTests()
        {
            // As UploadForm hands them over.
            WsCaller webService = StandIn.Account();
            _page.WebService = webService;
            _page.AttachmentService = new AttachmentService { WebService = webService };
            _page.UserSettingsService = new UserSettingsService(webService);
            _form.Controls.Add(_page);
            _form.Show();
        }

        public void Dispose()
        {
            // Disposing the form also disposes the page it contains.
            _form.Dispose();
        }

        /// <summary>
        /// Files are appended to whatever the list already holds, so a second call in one test must
        /// clear the list first.
        /// </summary>
        private string Upload(string identifier, params string[] files)
        {
            StandIn.Find<TextBox>(_page, "_identifierTextBox").Text = identifier;
            StandIn.Find<ListBox>(_page, "_filesListBox").Items.AddRange(files);
            StandIn.Find<Button>(_page, "_uploadButton").PerformClick();
            return StandIn.Find<Label>(_page, "_statusLabel").Text;
        }

        [Fact]
        public void UploadsADocumentAndAPhotoToTheClaimOfTheIdentifier()
        {
            string folder = StandIn.NewFolder("simple-report.txt", "simple-damage.jpg");

            string status = Upload("CL100002", Path.Combine(folder, "simple-report.txt"), Path.Combine(folder, "simple-damage.jpg"));

            Assert.Equal("2 file(s) uploaded to the claim CL100002.", status);
            // A successful upload clears the file list.
            Assert.Empty(StandIn.Find<ListBox>(_page, "_filesListBox").Items);
            Assert.Contains("A1001.C502.simple-report.txt", StandIn.StoredNames());
            Assert.Contains("A1001.C502.simple-damage.jpg", StandIn.StoredNames());
            // Two files give three stored objects, one each in docs, photos and thumbs, in that
            // order.
            Assert.Equal(new[] { "docs", "photos", "thumbs" },
                StandIn.Objects().Where(o => ((string)o["objectName"]).Contains("simple-")).Select(o => (string)o["folder"]));
        }

        [Fact]
        public void AnEmptyIdentifierOrNoFileIsToldAndNothingIsSent()
        {
            string file = Path.Combine(StandIn.NewFolder("simple-unsent.txt"), "simple-unsent.txt");

            // An identifier of only a space is refused like an empty one, even with a file chosen.
            Assert.Equal("Type the claim's Claim number.", Upload(" ", file));
            // The refused attempt left the file in the list, so it is removed to test the no-file
            // message.
            StandIn.Find<ListBox>(_page, "_filesListBox").Items.Clear();
            Assert.Equal("Choose the files to upload.", Upload("CL100002"));

            Assert.DoesNotContain(StandIn.StoredNames(), name => name.Contains("simple-unsent"));
        }
    }
}

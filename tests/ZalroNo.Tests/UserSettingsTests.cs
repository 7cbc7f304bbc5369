/*
 * Drives the UserSettings page through its field combo box, pattern box and save button, then
 * checks that a save reaches both a FolderScanService built on the same service and a new
 * UserSettingsService for the same WsCaller, so settings outlive the instance. Both tests share
 * that account's stored settings, which is why the saving test restores the claim-number defaults
 * afterwards.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalroNo.Common.Enums;
using ZalroNo.Services;

namespace ZalroNo.Tests
{
    public class UserSettingsTests : IDisposable
    {
        private readonly WsCaller _webService = StandIn.Account();
        private readonly UserSettingsService _service;
        private readonly UserSettings _page = new UserSettings();
        private readonly Form _form = new Form();

        public UserSettingsTests()
        {
            _service = new UserSettingsService(_webService);
            _page.UserSettingsService = _service;
            _form.Controls.Add(_page);
            _form.Show();
        }

        public void Dispose()
        {
            _form.Dispose();
        }

        /// <summary>
        /// Index 0 selects ClaimNumber and index 1 PolicyNumber, as the assertions below show;
        /// returns the status label text.
        /// </summary>
        private string Save(int fieldIndex, string pattern)
        {
            StandIn.Find<ComboBox>(_page, "_fieldComboBox").SelectedIndex = fieldIndex;
            StandIn.Find<TextBox>(_page, "_patternTextBox").Text = pattern;
            StandIn.Find<Button>(_page, "_saveButton").PerformClick();
            return StandIn.Find<Label>(_page, "_statusLabel").Text;
        }

        [Fact]
        public void TheSavedFieldAndPatternAreUsedByTheNextScanAndStart()
        {
            // One file per pattern, so only the file matching the saved pattern should be listed.
            string folder = StandIn.NewFolder("PN200002-settings.txt", "CL100001-settings.txt");
            try
            {
                Save(1, @"PN\d{6}");

                var scan = new FolderScanService(_service) { RootFolder = folder };
                scan.BuildFilesList();
                ClaimFile file = Assert.Single(scan.Files);
                Assert.Equal("PN200002", file.SearchId);
                Assert.Equal("Policy number", file.SearchBy);
                // The scan's log message names the field in its enum form.
                Assert.Contains("(PolicyNumber)", file.LogMessage);

                var next = new UserSettingsService(_webService);
                Assert.Equal(SearchIdField.PolicyNumber, next.SelectedIdField);
                Assert.Equal(@"PN\d{6}", next.RegularExpression.ToString());
            }
            finally
            {
                // Runs even when an assertion fails, restoring the defaults the other test
                // expects.
                Save(0, @"[A-Z]{2}\d{6}");
            }
        }

        [Fact]
        public void AnInvalidPatternIsToldAndChangesNothing()
        {
            // "CL(" has an unclosed group, so it cannot compile as a regular expression.
            Assert.StartsWith("The pattern is not valid", Save(1, "CL("));

            // Neither the live service nor a new one sees a change, so a refused save writes
            // nothing.
            Assert.Equal(SearchIdField.ClaimNumber, _service.SelectedIdField);
            var next = new UserSettingsService(_webService);
            Assert.Equal(SearchIdField.ClaimNumber, next.SelectedIdField);
            Assert.Equal(@"[A-Z]{2}\d{6}", next.RegularExpression.ToString());
        }
    }
}

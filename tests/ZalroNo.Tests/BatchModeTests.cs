/*
 * Tests batch mode end to end: a folder tree is scanned into files with an identifier and problem
 * files, the listed files are uploaded, and the run is logged or cancelled. The Upload helper runs
 * a FolderScanService over the folder, hands its Files and ProblemFiles to
 * BatchUploadService.UploadFiles, and blocks until Complete fires. Each test builds its own folder
 * with StandIn.NewFolder and checks the outcome through BatchLogs, the page's list views, the
 * written log file or StandIn.StoredNames.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalroNo.Common.Enums;
using ZalroNo.Services;

namespace ZalroNo.Tests
{
    public class BatchModeTests
    {
        /// <summary>
        /// Shared by the scan and every batch, so both read the same identifier field and pattern.
        /// </summary>
        private readonly UserSettingsService _settings = new UserSettingsService(StandIn.Account());

        /// <summary>
        /// Scans the folder and uploads what it lists, as BatchModePage joins them.
        /// </summary>
        private CompleteEventArgs Upload(BatchUploadService batch, string folder)
        {
            var scan = new FolderScanService(_settings) { RootFolder = folder };
            scan.BuildFilesList();
            CompleteEventArgs completed = null;
            var done = new ManualResetEventSlim();
            // Subscribing before UploadFiles means a completion raised before UploadFiles returns
            // is still caught.
            batch.Complete += (sender, e) =>
            {
                completed = e;
                done.Set();
            };
            batch.UploadFiles(scan.Files, scan.ProblemFiles);
            // A batch that never raises Complete fails here after 60 seconds instead of hanging
            // the run; once done is set, completed holds the event's arguments.
            Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            return completed;
        }

        /// <summary>
        /// A fresh service per test keeps BatchLogs and any cancel from leaking between tests.
        /// </summary>
        private BatchUploadService NewBatch() => new BatchUploadService { AttachmentService = StandIn.Attachments(), UserSettingsService = _settings };

        [Fact]
        public void TheScanListsFilesByIdentifierAndTheProblemFiles()
        {
            string folder = StandIn.NewFolder("CL100003-scan.txt", "b/CL100001/scan-photo.jpg", "a/scan-notes.txt", "CL100002 scan.pdf");
            var page = new BatchModePage { UserSettingsService = _settings };

            page.BuildFileList(folder);

            // Each row is joined as "identifier name", e.g. "CL100002 CL100002 scan.pdf" where the
            // name itself carries the identifier, while "b/CL100001/scan-photo.jpg" takes it from
            // its folder; rows come out ordered by identifier, not in the order given to
            // NewFolder.
            Assert.Equal(new[] { "CL100001 scan-photo.jpg", "CL100002 CL100002 scan.pdf", "CL100003 CL100003-scan.txt" },
                StandIn.Find<ListView>(page, "_filesListView").Items.Cast<ListViewItem>().Select(item => item.SubItems[1].Text + " " + item.Text));
            // Single also asserts there is exactly one problem file; its first column is the full
            // path, its second the reason.
            var problem = StandIn.Find<ListView>(page, "_problemFilesListView").Items.Cast<ListViewItem>().Single();
            Assert.Equal(Path.Combine(folder, "a", "scan-notes.txt"), problem.Text);
            Assert.Equal("Identifier couldn't be found.", problem.SubItems[1].Text);
        }

        [Fact]
        public void ABatchUploadsTheListedFilesAndLogsAllButTheSuccesses()
        {
            // Two files sit under identifier folders and one at the root with no identifier, which
            // becomes the failure checked in the log.
            string folder = StandIn.NewFolder("CL100001/batch-a.txt", "CL100003/batch-b.jpg", "batch-none.txt");
            BatchUploadService batch = NewBatch();

            Assert.False(Upload(batch, folder).Cancelled);

            // Both uploads are logged as successes in memory even though the file written below
            // leaves them out.
            Assert.Equal(2, batch.BatchLogs.Count(log => log.LogType == LogType.Success));
            Assert.Contains(batch.BatchLogs, log => log.LogType == LogType.Warning && log.Text == "The following files(s) were ignored:");
            Assert.Contains("A1001.C501.batch-a.txt", StandIn.StoredNames());
            Assert.Contains("A1001.C503.batch-b.jpg", StandIn.StoredNames());

            try
            {
                // The log file is written before the display step, so the catch still leaves a
                // file to read.
                LogService.WriteLogsAndDisplay(batch.BatchLogs);
            }
            catch (Win32Exception)
            {
                // Mono writes the log, then fails to open it.
            }
            // Max takes the matching file whose name sorts last, which the test reads as the log
            // just written.
            string log = File.ReadAllText(Directory.GetFiles(Application.UserAppDataPath, "*-Log.txt").Max());
            Assert.Contains("Warning, The following files(s) were ignored:", log);
            // A failure line carries the type, the full path and the reason, separated by ", ".
            Assert.Contains("Fail, " + Path.Combine(folder, "batch-none.txt") + ", Identifier couldn't be found.", log);
            Assert.DoesNotContain("Success", log);
        }

        [Fact]
        public void ACancelledBatchStopsBeforeTheRemainingFiles()
        {
            string folder = StandIn.NewFolder("CL100001/cancel-1.txt", "CL100002/cancel-2.txt", "CL100003/cancel-3.txt");
            BatchUploadService batch = NewBatch();
            // Cancel runs on the first progress report, which comes after the first file is
            // stored.
            batch.ProgressChanged += (sender, e) => batch.Cancel();

            // A cancelled run still ends through Complete, with Cancelled set.
            Assert.True(Upload(batch, folder).Cancelled);

            Assert.Contains("A1001.C501.cancel-1.txt", StandIn.StoredNames());
            Assert.DoesNotContain(StandIn.StoredNames(), name => name.Contains("cancel-2") || name.Contains("cancel-3"));
        }
    }
}

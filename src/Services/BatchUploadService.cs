/*
 * Uploads a list of files one at a time on a background task, sending each through
 * AttachmentService. Everything is appended to the shared BatchLogs list, and ProgressChanged and
 * Complete are raised from the worker thread. UploadFiles resets the per-batch state under a lock
 * and starts the worker. Cancel signals the token, and the loop then stops before the next file
 * rather than in the middle of an upload. AttachmentService and UserSettingsService must be set
 * before UploadFiles is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalroNo.Common.Enums;

namespace ZalroNo.Services
{
    public class BatchUploadService
    {
        private readonly List<ClaimFile> _filesToProcess = new List<ClaimFile>();
        /// <summary>
        /// Serialises UploadFiles against Cancel, so a cancel cannot hit a token that is being
        /// swapped out.
        /// </summary>
        private readonly Object _lock = new Object();

        private CancellationTokenSource _cancellationTokenSource;
        private Task _workerTask;

        /// <summary>
        /// Counts the files that reached ProcessFile and is reported in progress events. Files with
        /// a missing path do not advance it. With three files where the second is missing, progress
        /// reports index 1 and then 2.
        /// </summary>
        private int _currentFileIndex;

        public List<LogMessage> BatchLogs { get; }

        public AttachmentService AttachmentService { private get; set; }
        public UserSettingsService UserSettingsService { get; set; }

        public event EventHandler<ProgressEventArgs> ProgressChanged;
        public event EventHandler<CompleteEventArgs> Complete;

        public bool Running => _workerTask != null && !_workerTask.IsCompleted;

        public BatchUploadService()
        {
            BatchLogs = new List<LogMessage>();

            // Creates a token up front so that Cancel before the first batch has a source to
            // signal.
            _cancellationTokenSource = new CancellationTokenSource();
        }

        /// <summary>
        /// Throws InvalidOperationException if a batch is still running. The ignored-file warnings
        /// are logged before the worker starts, so they never race its own log lines.
        /// </summary>
        public void UploadFiles(List<ClaimFile> files, List<ClaimFile> ignoredFiles)
        {

           
            lock (_lock)
            {
                // Same test as Running, repeated inside the lock so that two callers cannot both
                // start a worker.
                if (_workerTask != null && !_workerTask.IsCompleted)
                {
                    throw new InvalidOperationException("Upload in progress");
                }

                BatchLogs.Clear();

                // A cancelled source stays cancelled, so each batch needs a fresh one.
                _cancellationTokenSource = new CancellationTokenSource();

                _filesToProcess.Clear();
                _filesToProcess.AddRange(files);

                _currentFileIndex = 0;

                if (ignoredFiles.Any())
                {
                    BatchLogs.Add(new LogMessage(LogType.Warning, "The following files(s) were ignored:"));
                    foreach (ClaimFile file in ignoredFiles)
                    {
                        BatchLogs.Add(new LogMessage(LogType.Fail, file.Path + ", " + file.LogMessage));
                    }
                }

                // Returns at once; the worker runs on the thread pool while the caller keeps
                // BatchLogs and the events to observe it.
                _workerTask = Task.Factory.StartNew(ThreadFunction);
            }

            
        }

        private void ThreadFunction()
        {
            BatchLogs.Add(new LogMessage(LogType.Info, 
                                         $"Uploader found {_filesToProcess.Count} file(s) matching identifier."));

            // The token is checked before each file, and again inside ProcessFile after the index
            // is bumped.
            foreach (ClaimFile file in _filesToProcess.TakeWhile(file => !_cancellationTokenSource.IsCancellationRequested))
            {
                ProcessBatchFile(file);   
            }

            // Reports cancelled whenever Cancel was called before this point, even if it came
            // after the last file had already finished.
            RaiseComplete(( _cancellationTokenSource.IsCancellationRequested ));
        }
        private void RaiseProgressChanged(string folder, string fileName)
        {
            ProgressChanged?.Invoke(
                this, 
                new ProgressEventArgs(_filesToProcess.Count, 
                                      _currentFileIndex, 
                                      folder, 
                                      fileName));
        }

        private void RaiseComplete(bool cancelled)
        {
            Complete?.Invoke(this, new CompleteEventArgs(cancelled));
        }

        public void Cancel()
        {
            lock (_lock)
            {
                _cancellationTokenSource.Cancel();
            }
            // Logged whether or not a batch is running.
            BatchLogs.Add(new LogMessage(LogType.Fail, "Operation was cancelled by the user."));
        }

        private void ProcessBatchFile(ClaimFile file)
        {
            // Missing files are logged without a progress event or an index increment.
            if (!System.IO.File.Exists(file.Path))
            {
                BatchLogs.Add(new LogMessage(LogType.Fail,file.Path + ", Path does not exist."));
                return;
            }
           
            ProcessFile(file);
        }
        private void ProcessFile(ClaimFile claimFile)
        {
            _currentFileIndex++;

            if (_cancellationTokenSource.IsCancellationRequested)
            {
                return;
            }

            string filename = System.IO.Path.GetFileName(claimFile.Path);
            RaiseProgressChanged(claimFile.Path, filename);
            try
            {

                BatchLogs.Add(new LogMessage(LogType.Info, claimFile.LogMessage));
               

                // Files without a search id are only logged and are not uploaded.
                if (claimFile.SearchId == null)
                {
                    return;
                }
                int claimId = AttachmentService.FindClaimByIdentifier(UserSettingsService.SelectedIdField,claimFile.SearchId,claimFile.Path,UserSettingsService.SelectedIdFieldName,BatchLogs);
               
                AttachmentService.AddFile(claimId, claimFile.SearchId, claimFile.Path, BatchLogs);

            }
            catch (Exception ex)
            {
                // Lookup or upload failures are logged as entries, and the loop moves on to the
                // next file.
                BatchLogs.Add(new LogMessage(ex));
            }
        }
    }
}

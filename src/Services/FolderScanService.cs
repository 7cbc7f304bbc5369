/*
 * Walks the folder tree under RootFolder breadth-first and matches the user's regex against each
 * full path to find an incident identifier. Each path lands in Files when there is a match, or in
 * ProblemFiles when there is none. Folders that cannot be read are also recorded in ProblemFiles
 * as they are enumerated. Files ends up sorted by identifier, and within one identifier by path,
 * because the path sort happens first and OrderBy is stable.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using ZalroNo.Common.Enums;

namespace ZalroNo.Services
{
    public class FolderScanService
    {
        private readonly UserSettingsService _userSettingsService;
        public string RootFolder { get; set; }        
        public List<ClaimFile> Folders { get; }        
        public List<ClaimFile> Files { get; private set; }
        public List<ClaimFile> ProblemFiles { get; }        
        public int FileCount { get; private set; }

        public FolderScanService(UserSettingsService userSettingsService)
        {
            _userSettingsService = userSettingsService;            
            Folders = new List<ClaimFile>();
            Files = new List<ClaimFile>();
            ProblemFiles = new List<ClaimFile>();
        }

        public void BuildFilesList()
        {            
            // Clearing happens before enumeration starts, so the unreadable-folder entries that
            // GetFilesList adds during the walk survive the run.
            Files.Clear();            
            ProblemFiles.Clear();            
            FileCount = 0;

            // Copying into a list runs the lazy iterator to the end, including its ProblemFiles
            // side effects.
            var paths = new List<string>(GetFilesList(RootFolder));
            // Default culture-sensitive string order, which sets the order in which files with the
            // same identifier are processed.
            paths.Sort();
            foreach(var path in paths)
            {
                string incidentIdentifier = GetIncidentIdentifierFromPathName(path);

                if(string.IsNullOrEmpty(incidentIdentifier))
                {
                    ProblemFiles.Add(new ClaimFile
                    {
                        Path = path,
                        LogMessage = "Identifier couldn't be found."
                    });
                    continue;
                }

                // Always ends equal to Files.Count.
                FileCount++;
                Files.Add(new ClaimFile
                {
                    FileName = Path.GetFileName(path),
                    SearchId = incidentIdentifier,
                    Path = path,                   
                    SearchBy = _userSettingsService.SelectedIdFieldName,               
                    LogMessage = $"{path}, Uploader is going to attempt to find claim where {_userSettingsService.SelectedIdFieldName} ({_userSettingsService.SelectedIdField:G}) has value: {incidentIdentifier}."
               
                });
            }

            Files = Files.OrderBy(f => f.SearchId).ToList();
        }

        private string GetIncidentIdentifierFromPathName(string path)
        {
            if (path == null)
            {
                throw new InvalidOperationException("Path is empty");
            }
            // Matches against the whole path, so a folder name can supply the identifier, and only
            // the first match is used. For example, the pattern \d{6} on C:\Claims\123456\a.jpg
            // yields 123456.
            Match match = _userSettingsService.RegularExpression.Match(path);

            if (match.Success == false)
            {
                // An empty string means no identifier; a zero-length match is treated the same
                // way.
                return "";
            }

            return match.Value;
        }
        /// <summary>
        /// Lazy breadth-first walk that yields a folder's files before queueing its subfolders. A
        /// folder that denies access is recorded and skipped along with everything beneath it. Only
        /// GetFiles is guarded, so exceptions from GetDirectories reach the caller.
        /// </summary>
        public IEnumerable<string> GetFilesList(string rootFolder)
        {
                
             Queue<string> queue = new Queue<string>();
            queue.Enqueue(rootFolder);
            while (queue.Count > 0)
            {
                // The parameter is reused as the folder currently being listed.
                rootFolder = queue.Dequeue();
                string[] filesList;
                try
                {
                    filesList = Directory.GetFiles(rootFolder);
                }
                catch (UnauthorizedAccessException)
                {                        
                    ProblemFiles.Add(new ClaimFile
                    {
                        Path = rootFolder,
                        LogMessage = "Unauthorized access to file."
                    });
                    continue;                    
                }
                foreach (string file in filesList)
                {
                    yield return file;
                }
                filesList = Directory.GetDirectories(rootFolder);
                foreach (string subDir in filesList)
                {
                    queue.Enqueue(subDir);
                }
            }
        }
    }
}

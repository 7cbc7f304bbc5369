using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZalroNo.Services;

namespace ZalroNo.Tests
{
    /// <summary>
    /// What the tests share of the ElriNix stand-in that ./run test starts: account 1001 (access
    /// level 2) holds the claims 501 (CL100001) and 502 (CL100002), which share the insurer
    /// reference IR300001, and 503 (CL100003); account 1002 has level 1.
    /// </summary>
    internal static class StandIn
    {
        public static readonly string Storage = Environment.GetEnvironmentVariable("ELRINIX_STORAGE");

        public static WsCaller Account(int accountId = 1001) => new WsCaller(accountId);

        public static AttachmentService Attachments() => new AttachmentService { WebService = Account() };

        /// <summary>
        /// A new folder holding the given files, each a copy of data/photo.jpg when it ends in .jpg
        /// and a line of text otherwise.
        /// </summary>
        public static string NewFolder(params string[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), "zalrono-" + Guid.NewGuid().ToString("N"));
            foreach (string file in files)
            {
                string path = Path.Combine(folder, file);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                if (path.EndsWith(".jpg"))
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "photo.jpg"), path);
                else
                    File.WriteAllText(path, "claim document " + file);
            }
            return folder;
        }

        public static string[] StoredNames() => Directory.GetFiles(Storage).Select(Path.GetFileName).ToArray();

        /// <summary>
        /// What AddObject registered, as the stand-in writes it.
        /// </summary>
        public static JArray Objects()
        {
            string path = Path.Combine(Storage, "objects.json");
            return File.Exists(path) ? JArray.Parse(File.ReadAllText(path)) : new JArray();
        }

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();
    }
}

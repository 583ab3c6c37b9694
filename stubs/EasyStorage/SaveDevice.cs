// Stand-in for the EasyStorage library (an XNA 4.0 save-game helper that no package registry serves).
// Written only from what the game calls: Game1's IAsyncSaveDevice field, and SaveStats/loadStats (Game1.ResetAndStats.cs)
// using IsReady, SaveAsync, FileExists and Load with a FileAction. FileSaveDevice keeps each container as a
// folder under $XDG_DATA_HOME (else ~/.local/share) and reads and writes the real files.
using System;
using System.IO;

namespace EasyStorage
{
    public delegate void FileAction(Stream stream);

    public interface IAsyncSaveDevice
    {
        bool IsReady { get; }
        void SaveAsync(string containerName, string fileName, FileAction action);
        bool FileExists(string containerName, string fileName);
        void Load(string containerName, string fileName, FileAction action);
    }

    public class FileSaveDevice : IAsyncSaveDevice
    {
        readonly string rootFolder;

        public FileSaveDevice()
        {
            rootFolder = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            if (string.IsNullOrEmpty(rootFolder))
            {
                rootFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share");
            }
        }

        /// <summary>
        /// Ready whenever a folder path exists, unlike EasyStorage, where it also needs a chosen,
        /// connected storage device.
        /// </summary>
        public bool IsReady
        {
            get { return !string.IsNullOrEmpty(rootFolder); }
        }

        string PathOf(string containerName, string fileName)
        {
            return Path.Combine(rootFolder, containerName, fileName);
        }

        // Writes at once (no thread).
        public void SaveAsync(string containerName, string fileName, FileAction action)
        {
            string path = PathOf(containerName, fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path))
            {
                action(stream);
            }
        }

        public bool FileExists(string containerName, string fileName)
        {
            return File.Exists(PathOf(containerName, fileName));
        }

        public void Load(string containerName, string fileName, FileAction action)
        {
            using (FileStream stream = File.OpenRead(PathOf(containerName, fileName)))
            {
                action(stream);
            }
        }
    }
}

// Stand-in for Microsoft.Xna.Framework.Storage, the XNA storage device, which MonoGame does not
// have. The one device is a folder on this machine: each container is a real folder under
// SaveRoot, by default in the user's local data folder.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        public static string SaveRoot { get; set; } = System.IO.Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SavedGames");

        public bool IsConnected
        {
            get { return true; }
        }

        public StorageContainer OpenContainer(string titleName)
        {
            return new StorageContainer(Directory.CreateDirectory(System.IO.Path.Combine(SaveRoot, titleName)).FullName);
        }
    }

    public class StorageContainer : IDisposable
    {
        public StorageContainer(string path) { Path = path; }

        public string Path { get; }

        /// <summary>
        /// The game's own folder.
        /// </summary>
        public static string TitleLocation
        {
            get { return AppContext.BaseDirectory; }
        }

        public void Dispose() { }
    }
}

// Stand-in for Xamarin.Essentials.FileSystem: the app data folder is the one named by the
// RENTATIX_APP_DATA environment variable, else "Rentatix" under the user's local data; settable.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        static string _appDataDirectory;

        public static string AppDataDirectory
        {
            get
            {
                var directory = _appDataDirectory
                    ?? Environment.GetEnvironmentVariable("RENTATIX_APP_DATA")
                    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Rentatix");
                Directory.CreateDirectory(directory);
                return directory;
            }
            set => _appDataDirectory = value;
        }
    }
}

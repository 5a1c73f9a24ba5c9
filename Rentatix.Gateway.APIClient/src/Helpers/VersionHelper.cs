using System;
using System.Linq;

namespace Rentatix.Gateway.APIClient.Helpers
{
    /// <summary>
    /// Keeps only the first three version parts.
    /// </summary>
    public static class VersionHelper
    {
        public static string GetVersion(string version)
        {
            return string.Join('.', version.Split('.').Take(3));
        }
    }
}

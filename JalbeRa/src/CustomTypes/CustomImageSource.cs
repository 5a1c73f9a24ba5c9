using System.Reflection;

namespace JalbeRa.CustomTypes
{
    /// <summary>
    /// An image embedded as a manifest resource: the assembly that holds it and its resource path.
    /// </summary>
    public class CustomImageSource
    {
        public Assembly SourceAssembly { get; set; }

        public string Path { get; set; }
    }
}

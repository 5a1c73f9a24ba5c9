/*
 * XAML markup extension that turns its Source string into an embedded-resource ImageSource, taking
 * the assembly from a "?assembly=" suffix or else from the assembly that holds
 * Resources.StaticResource.
 */
using System;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.Extensions
{
    [ContentProperty(nameof(Source))]
    public class ImageResourceExtension : IMarkupExtension
    {
        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // With no Source set, the extension yields null instead of an image source.
            if (Source == null) return null;

            var (source, assembly) = ParseSource();

            return ImageSource.FromResource(source, assembly);
        }

        private (string source, Assembly assembly) ParseSource()
        {
            var values = Source.Split("?", StringSplitOptions.None);

            if (values.Length > 1)
            {
                var source = values[0].Replace("resource://", "");
                var assemblyValue = values[1].Replace("assembly=", "");

                return (source, Assembly.Load(assemblyValue));
            }

            return (Source, typeof(Resources.StaticResource).GetTypeInfo().Assembly);
        }
    }
}

// Stands in for Xamarin.Forms.Platform.Android's ExportRendererAttribute (each Forms platform defines its
// own): [assembly: ExportRenderer(typeof(Control), typeof(Renderer))], read by Forms.Init's registrar.
using System;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : HandlerAttribute
    {
        public ExportRendererAttribute(Type handler, Type target) : base(handler, target) { }
    }
}

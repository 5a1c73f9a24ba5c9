using Xamarin.Forms;

namespace JalbeRa.Extensions
{
    public static class ElementExtensions
    {
        /// <summary>
        /// The text a screen reader announces: the accessibility name, else the help text, else
        /// the AutomationId.
        /// </summary>
        public static string GetAccessibilityValue(this Element element)
        {
            var name = AutomationProperties.GetName(element);
            if (!string.IsNullOrEmpty(name))
                return name;

            var helpText = AutomationProperties.GetHelpText(element);
            if (!string.IsNullOrEmpty(helpText))
                return helpText;

            return element.AutomationId;
        }
    }
}

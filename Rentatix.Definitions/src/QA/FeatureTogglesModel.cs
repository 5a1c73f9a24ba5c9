/*
 * Holds one boolean toggle, GARRONOR, false until set.
 */
namespace Rentatix.Definitions.Models.QA
{
    public class FeatureTogglesModel
    {
        public bool GARRONOR { get; set; }
    }
}

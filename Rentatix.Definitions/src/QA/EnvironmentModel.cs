/*
 * Holds one nullable environment string, null until set.
 */
namespace Rentatix.Definitions.Models.QA
{
    public class EnvironmentModel
    {
        public string? EnvironmentEnum { get; set; }
    }
}

/*
 * Lets a caller validate an object without knowing the type of its values.
 */
using System.Threading.Tasks;

namespace JalbeRa.Validation
{
    public interface IValidatable
    {
        Task<bool> ValidateAsync(bool checkOnly = false, bool enableAutovalidation = true);
    }
}

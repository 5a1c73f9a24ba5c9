/*
 * Immutable error with a code, a message and an optional field. Field is null when the field
 * argument is omitted, but empty when the parameterless constructor is used.
 */
namespace Rentatix.Definitions.Models
{
    public class ErrorModel
    {
        public ErrorModel() : this(string.Empty, string.Empty, string.Empty) { }
        public ErrorModel(string errorCode, string errorMessage, string field = null)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
            Field = field;
        }

        public string ErrorCode { get; }
        public string ErrorMessage { get; }
        public string? Field { get; }
    }
}

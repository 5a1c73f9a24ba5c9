/*
 * Carries only a loyalty card number as a settable string.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class CardNumberModel
    {
        public string CardNumber { get; set; }
    }
}

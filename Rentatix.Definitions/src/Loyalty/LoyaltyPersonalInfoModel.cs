/*
 * Personal info reduced to a birth year; the parameterless constructor leaves it at zero.
 */
namespace Rentatix.Definitions.Models.Loyalty
{
    public class LoyaltyPersonalInfoModel
    {
        public LoyaltyPersonalInfoModel() { }

        public LoyaltyPersonalInfoModel(int birthYear)
        {
            BirthYear = birthYear;
        }

        public int BirthYear { get; set; }
    }
}

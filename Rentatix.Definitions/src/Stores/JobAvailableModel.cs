/*
 * A job opening at a store, with a bilingual department and description, a numeric id and a
 * nullable store number.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class JobAvailableModel
    {
        public string EnglishDepartment { get; set; }
        public string FrenchDepartment { get; set; }
        public string EnglishDescription { get; set; }
        public string FrenchDescription { get; set; }
        public int Id { get; set; }
        public string? StoreNumber { get; set; }

        public JobAvailableModel() { }

        /// <summary>
        /// Arguments go English then French for the department, then for the description, followed
        /// by the id and the store number.
        /// </summary>
        public JobAvailableModel(string englishDepartment, string frenchDepartment, string englishDescription, string frenchDescription, int id, string storeNumber)
        {
            EnglishDepartment = englishDepartment;
            FrenchDepartment = frenchDepartment;
            EnglishDescription = englishDescription;
            FrenchDescription = frenchDescription;
            Id = id;
            StoreNumber = storeNumber;
        }
    }
}

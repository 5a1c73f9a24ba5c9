/*
 * Wraps one store number, which the only constructor requires.
 */
namespace Rentatix.Definitions.Models.Stores
{
    public class FilteredStoreModel
    {
        public string Number { get; set; }

        public FilteredStoreModel(string number) => Number = number;
    }
}

/*
 * Pairs an id with a MatrixModel; the empty constructor leaves both null until they are set.
 */
namespace Rentatix.Definitions.Models.StoreLocator
{
    public class CalculateMatrixModel
    {
        public string Id { get; set;}
        public MatrixModel Matrix { get; set;}

        public CalculateMatrixModel() { }
        public CalculateMatrixModel(string id, MatrixModel matrix)
        {
            Id = id;
            Matrix = matrix;
        }
    }
}

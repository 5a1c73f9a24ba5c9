/*
 * Holds one read-only idle delay in seconds; the constructor accepts any int, zero and negative
 * included.
 */
namespace Rentatix.Definitions.Models.Features
{
    public class GenericFeaturesModel
    {
        /// <summary>
        /// MaxIdleDelay is in seconds.
        /// </summary>
        public GenericFeaturesModel(int maxIdleDelay)
        {
            MaxIdleDelay = maxIdleDelay;
        }

        public int MaxIdleDelay { get; }
    }
}

/*
 * Checks that PascalToKebab lowercases every word and joins the words with hyphens. A run of
 * capitals that comes before a capitalised word stays together as one word.
 */
using JalbeRa.Definitions.Helpers;
using Xunit;

namespace Rentatix.Tests.Definitions
{
    public class StringHelperTests
    {
        [Theory]
        [InlineData("XMLHttpRequest", "xml-http-request")]
        [InlineData("LoyaltyView", "loyalty-view")]
        public void PascalToKebab_SplitsWordsAndAcronyms(string source, string expected)
        {
            Assert.Equal(expected, source.PascalToKebab());
        }
    }
}

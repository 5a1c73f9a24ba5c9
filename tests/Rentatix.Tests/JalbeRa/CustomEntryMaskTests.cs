/*
 * Checks how CustomEntry applies Mask according to MaskType. A Regex mask rejects a text change
 * that fails the pattern and keeps the previous text. NoMask leaves the text as set even though
 * Mask is not empty.
 */
using JalbeRa.Controls;
using Xunit;

namespace Rentatix.Tests.JalbeRa
{
    public class CustomEntryMaskTests
    {
        [Fact]
        public void RegexMask_RefusesAChangeThatDoesNotMatch()
        {
            TestPlatform.Ensure();
            var entry = new CustomEntry { Mask = "^[a-zA-Z]+$", MaskType = CustomEntry.MaskTypeEnum.Regex };

            entry.Text = "abc";
            // "abc1" fails the letters-only pattern, so this assignment is refused.
            entry.Text = "abc1";

            Assert.Equal("abc", entry.Text);
        }

        [Fact]
        public void NoMask_KeepsTheTextAsTyped()
        {
            TestPlatform.Ensure();
            var entry = new CustomEntry { Mask = "XXX XXX", MaskType = CustomEntry.MaskTypeEnum.NoMask };

            entry.Text = "h2x1y4";

            Assert.Equal("h2x1y4", entry.Text);
        }
    }
}

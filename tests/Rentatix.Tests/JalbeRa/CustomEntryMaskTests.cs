using JalbeRa.Controls;
using Xunit;

namespace Rentatix.Tests.JalbeRa
{
    public class CustomEntryMaskTests
    {
        [Fact]
        public void FormatMask_LaysTypedCharactersIntoTheSlots_AndStopsAfterTheLastOne()
        {
            TestPlatform.Ensure();
            var entry = new CustomEntry { Mask = "(XXX) XXX-XXXX", MaskType = CustomEntry.MaskTypeEnum.Format };

            entry.Text = "514";
            Assert.Equal("(514", entry.Text);

            entry.Text = "(514) 5551234999";
            Assert.Equal("(514) 555-1234", entry.Text);

            // Deleting the last digit leaves no dangling separator.
            entry.Text = "(514) 5";
            entry.Text = "(514) ";
            Assert.Equal("(514", entry.Text);
        }

        [Fact]
        public void RegexMask_RefusesAChangeThatDoesNotMatch()
        {
            TestPlatform.Ensure();
            var entry = new CustomEntry { Mask = "^[a-zA-Z]+$", MaskType = CustomEntry.MaskTypeEnum.Regex };

            entry.Text = "abc";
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

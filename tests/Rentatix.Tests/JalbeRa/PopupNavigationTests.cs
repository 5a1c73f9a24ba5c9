/*
 * Drives the PopupNavigation singleton through push, pop, self-removal and pop-all. After each
 * step it checks the stack order. At the end it checks the Appearing and Disappearing events that
 * each page's handlers wrote into _log. The singleton's stack is emptied first, because it lives
 * longer than one test.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JalbeRa.Controls.Popups.PopupPages;
using JalbeRa.Controls.Popups.Services.Implementations;
using Xunit;

namespace Rentatix.Tests.JalbeRa
{
    public class PopupNavigationTests
    {
        private readonly List<string> _log = new List<string>();

        /// <summary>
        /// Builds a popup that is named by its Title and logs "appear name" and "disappear name"
        /// from its own events.
        /// </summary>
        private PopupPage Popup(string name)
        {
            var page = new CustomPopupPage { Title = name };
            page.Appearing += (s, e) => _log.Add("appear " + name);
            page.Disappearing += (s, e) => _log.Add("disappear " + name);
            return page;
        }

        [Fact]
        public async Task PushAndPop_KeepStackOrder_AndSendAppearingDisappearing()
        {
            TestPlatform.Ensure();
            var navigation = PopupNavigation.Instance;
            await navigation.PopAllAsync();
            var a = Popup("a");
            var b = Popup("b");
            var c = Popup("c");

            await navigation.PushAsync(a);
            await navigation.PushAsync(b);
            await navigation.PushAsync(c);
            Assert.Equal(new[] { a, b, c }, navigation.PopupStack.ToArray());

            await navigation.PopAsync();
            Assert.Equal(new[] { a, b }, navigation.PopupStack.ToArray());

            // Removing a page below the top sends Disappearing for that page only. b stays on the
            // stack and gets no event.
            await ((CustomPopupPage)a).RemoveSelfFromPopupNavigation();
            Assert.Equal(new[] { b }, navigation.PopupStack.ToArray());

            // c, popped earlier, can be pushed again and appears a second time.
            await navigation.PushAsync(c);
            // With b and c on the stack, c's disappearing is logged before b's, so PopAll takes
            // pages off from the top down.
            await navigation.PopAllAsync();
            Assert.Empty(navigation.PopupStack);

            Assert.Equal(new[]
            {
                "appear a", "appear b", "appear c",
                "disappear c", "disappear a",
                "appear c", "disappear c", "disappear b"
            }, _log);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using JalbeRa.Controls.Popups.Services.Implementations;
using Xamarin.Forms;

namespace Rentatix.Tests.Start
{
    /// <summary>Acts on the started app as a user: finds elements on the shown page or popup and taps them.
    /// Every call runs on the app's main thread.</summary>
    public static class Ui
    {
        /// <summary>Starts the app as the start command does, with no popup left from an earlier start in this process.</summary>
        public static Host Launch(string dataFolder = null)
        {
            PopupNavigation.Instance.PopAllAsync(false).Wait();
            return Host.Launch(dataFolder);
        }

        public static IEnumerable<Element> Descendants(Element root)
        {
            if (root == null)
                yield break;
            yield return root;
            foreach (var child in ((IElementController)root).LogicalChildren.ToList())
                foreach (var element in Descendants(child))
                    yield return element;
        }

        /// <summary>The first element of the top popup, else of the shown page, whose AutomationId, x:Name or
        /// text is key.</summary>
        public static T Find<T>(this Host host, string key) where T : Element =>
            host.Run(() => Roots(host).SelectMany(Descendants).OfType<T>().FirstOrDefault(x => Matches(x, key)));

        public static bool Shows(this Host host, string text) =>
            host.Run(() => Roots(host).Any(root => Host.VisibleTexts(root).Any(x => x != null && x.Contains(text))));

        /// <summary>Taps the element found by key (a button, or a view with a tap gesture), then lets the app settle;
        /// a button is preferred to a wrapper that shares its name.</summary>
        public static Page Tap(this Host host, string key)
        {
            var element = host.Find<Button>(key) ?? host.Find<Element>(key) ?? throw new InvalidOperationException($"Nothing named '{key}' is shown.");
            host.Run(() => Tap(element));
            return host.Settle();
        }

        public static void Tap(Element element)
        {
            for (var current = element; current != null; current = current.Parent)
            {
                if (current is Button button) { ((IButtonController)button).SendClicked(); return; }
                if (current is ImageButton image) { ((IButtonController)image).SendClicked(); return; }
                if (current is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer tap)
                {
                    tap.SendTapped(view);
                    return;
                }
            }
            throw new InvalidOperationException($"{element} can't be tapped.");
        }

        public static void Enter(this Host host, string key, string text) =>
            host.Run(() => { host.Find<InputView>(key).Text = text; });

        static IEnumerable<Element> Roots(Host host)
        {
            var popup = host.Popups.LastOrDefault();
            return popup != null ? new Element[] { popup } : new Element[] { host.ShownPage };
        }

        static bool Matches(Element element, string key)
        {
            if (element.AutomationId == key || element.StyleId == key)
                return true;
            if (element.Parent is Element parent && ReferenceEquals(parent.FindByName(key), element))
                return true;
            return element switch
            {
                Label label => label.Text == key,
                Button button => button.Text == key,
                _ => false,
            };
        }
    }
}

/*
 * Drives a two-tab switch on a component page. SelectedTab holds the active tab key, "a" or "b",
 * and the IsOnTabA and IsOnTabB flags mirror it for bindings. The click handlers set the key and
 * both flags together, so exactly one flag is true after any click.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;
using JalbeRa.Controls;
using Rentatix.Resources;

namespace Rentatix.Pages.DebugPages.ComponentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TabsPage : BaseComponentPage
    {
        /// <summary>
        /// The default is "a", so a new page starts on the first tab.
        /// </summary>
        public static readonly BindableProperty SelectedTabProperty
            = BindableProperty.Create(
                "SelectedTab",
                typeof(string),
                typeof(TabsPage),
                "a",
                BindingMode.TwoWay);

        /// <summary>
        /// This default is computed from SelectedTab when the flag is first read. With SelectedTab
        /// at "a", IsOnTabA starts true and IsOnTabB starts false.
        /// </summary>
        public static readonly BindableProperty IsOnTabAProperty
            = BindableProperty.Create(
                "IsOnTabA",
                typeof(bool),
                typeof(TabsPage),
                defaultValueCreator: (p) => (p as TabsPage).SelectedTab == "a",
                defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty IsOnTabBProperty
            = BindableProperty.Create(
                "IsOnTabB",
                typeof(bool),
                typeof(TabsPage),
                defaultValueCreator: (p) => (p as TabsPage).SelectedTab == "b",
                defaultBindingMode: BindingMode.TwoWay);

        public string SelectedTab
        {
            get => (string)GetValue(SelectedTabProperty);
            set => SetValue(SelectedTabProperty, value);
        }

        public bool IsOnTabA
        {
            get => (bool)GetValue(IsOnTabAProperty);
            set => SetValue(IsOnTabAProperty, value);
        }

        public bool IsOnTabB
        {
            get => (bool)GetValue(IsOnTabBProperty);
            set => SetValue(IsOnTabBProperty, value);
        }

        public TabsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both flags are set here alongside the key because they are only derived from SelectedTab
        /// at their first read.
        /// </summary>
        private void TabAClicked(object sender, EventArgs e)
        {
            SelectedTab = "a";

            IsOnTabA = true;
            IsOnTabB = false;
        }

        private void TabBClicked(object sender, EventArgs e)
        {
            SelectedTab = "b";

            IsOnTabA = false;
            IsOnTabB = true;
        }
    }
}

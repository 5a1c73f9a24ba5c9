using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Rentatix.Resources;

namespace Rentatix.Components
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuickAccessButton : ContentView
    {
		public event EventHandler Clicked;

		/// <summary>
		/// Becomes the AutomationId of BackgroundButton, which the XAML always keeps hidden.
		/// </summary>
		public static readonly BindableProperty ChildBackgroundButtonAutomationIdProperty =
			BindableProperty.Create(nameof(ChildBackgroundButtonAutomationId), typeof(string), typeof(QuickAccessButton), null, BindingMode.TwoWay);
		public string ChildBackgroundButtonAutomationId
		{
			get => (string)this.GetValue(ChildBackgroundButtonAutomationIdProperty);
			set => this.SetValue(ChildBackgroundButtonAutomationIdProperty, value);
		}

		/// <summary>
		/// Becomes the AutomationId of the Gallavia button, shown only when HomeViewGallaviaVisible
		/// is true.
		/// </summary>
		public static readonly BindableProperty ChildAlternativeBackgroundButtonGallaviaAutomationIdProperty =
			BindableProperty.Create(nameof(ChildAlternativeBackgroundButtonGallaviaAutomationId), typeof(string), typeof(QuickAccessButton), null, BindingMode.TwoWay);
		public string ChildAlternativeBackgroundButtonGallaviaAutomationId
		{
			get => (string)this.GetValue(ChildAlternativeBackgroundButtonGallaviaAutomationIdProperty);
			set => this.SetValue(ChildAlternativeBackgroundButtonGallaviaAutomationIdProperty, value);
		}

		/// <summary>
		/// Becomes the AutomationId of the MELLARIX icon button, shown per HomeViewMELLARIXVisible.
		/// </summary>
		public static readonly BindableProperty ChildAlternativeBackgroundButtonMELLARIXAutomationIdProperty =
			BindableProperty.Create(nameof(ChildAlternativeBackgroundButtonMELLARIXAutomationId), typeof(string), typeof(QuickAccessButton), null, BindingMode.TwoWay);
		public string ChildAlternativeBackgroundButtonMELLARIXAutomationId
		{
			get => (string)this.GetValue(ChildAlternativeBackgroundButtonMELLARIXAutomationIdProperty);
			set => this.SetValue(ChildAlternativeBackgroundButtonMELLARIXAutomationIdProperty, value);
		}

        /// <summary>
        /// Caption; appears only in the Gallavia label stack, never on the MELLARIX button.
        /// </summary>
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(QuickAccessButton), null, BindingMode.TwoWay);
        public string Text
        {
            get => (string)this.GetValue(TextProperty);
            set => this.SetValue(TextProperty, value);
        }

        /// <summary>
        /// Glyph drawn in FontAwesomeLight on both the MELLARIX button and the Gallavia icon label.
        /// </summary>
        public static readonly BindableProperty IconTextProperty =
            BindableProperty.Create(nameof(IconText), typeof(string), typeof(QuickAccessButton), null, BindingMode.TwoWay);
        public string IconText
        {
            get => (string)this.GetValue(IconTextProperty);
            set => this.SetValue(IconTextProperty, value);
        }

        public QuickAccessButton()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Handler for all three inner buttons. It re-raises Clicked with this control as sender,
		/// so subscribers cannot tell which inner button was tapped.
		/// </summary>
		public void SendClicked(object sender, EventArgs e)
		{
			Clicked?.Invoke(this, e);
		}
    }
}

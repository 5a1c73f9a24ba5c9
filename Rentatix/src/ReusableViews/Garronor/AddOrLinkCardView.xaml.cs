/*
 * Defines a reusable card view that exposes four bindable string properties (title, description,
 * button text and image) and forwards a click as a public event. The properties store their values
 * in the bindable-property system, so they can be set from XAML or filled by data binding. A click
 * that reaches AddOrLinkCard_Clicked is re-raised as AddOrLinkCardButtonClicked, with this view as
 * the sender.
 */
using JalbeRa;
using JalbeRa.Controls;
using JalbeRa.Extensions;

using Rentatix.Resources;

using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Rentatix.ReusableViews.Garronor
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddOrLinkCardView : CustomContentView
    {
        public AddOrLinkCardView()
        {
            // Builds the view from its compiled XAML; this must run before any element declared
            // there exists.
            InitializeComponent();
        }

        /// <summary>
        /// Raised only from AddOrLinkCard_Clicked, with this view as the sender.
        /// </summary>
        public event EventHandler AddOrLinkCardButtonClicked;

        /// <summary>
        /// The default is null, so the title stays null until it is set or bound; the other three
        /// properties follow the same pattern.
        /// </summary>
        public static readonly BindableProperty CardTitleProperty =
          BindableProperty.Create(propertyName: nameof(CardTitle),
                                  returnType: typeof(string),
                                  declaringType: typeof(AddOrLinkCardView),
                                  defaultValue: default(string));

        public string CardTitle
        {
            get { return (string)GetValue(CardTitleProperty); }
            set { SetValue(CardTitleProperty, value); }
        }

        public static readonly BindableProperty CardDescriptionProperty =
          BindableProperty.Create(propertyName: nameof(CardDescription),
                                  returnType: typeof(string),
                                  declaringType: typeof(AddOrLinkCardView),
                                  defaultValue: default(string));

        public string CardDescription
        {
            get { return (string)GetValue(CardDescriptionProperty); }
            set { SetValue(CardDescriptionProperty, value); }
        }

        public static readonly BindableProperty CardTextButtonProperty =
         BindableProperty.Create(propertyName: nameof(CardTextButton),
                                 returnType: typeof(string),
                                 declaringType: typeof(AddOrLinkCardView),
                                 defaultValue: default(string));

        public string CardTextButton
        {
            get { return (string)GetValue(CardTextButtonProperty); }
            set { SetValue(CardTextButtonProperty, value); }
        }

        /// <summary>
        /// Stored as a plain string rather than an ImageSource.
        /// </summary>
        public static readonly BindableProperty CardImageProperty =
         BindableProperty.Create(propertyName: nameof(CardImage),
                                 returnType: typeof(string),
                                 declaringType: typeof(AddOrLinkCardView),
                                 defaultValue: default(string));

        public string CardImage
        {
            get { return (string)GetValue(CardImageProperty); }
            set { SetValue(CardImageProperty, value); }
        }

        /// <summary>
        /// The null-conditional call does nothing when there are no subscribers; the original
        /// EventArgs are passed through unchanged.
        /// </summary>
        void AddOrLinkCard_Clicked(System.Object sender, System.EventArgs e) => AddOrLinkCardButtonClicked?.Invoke(this,e);

    }
}

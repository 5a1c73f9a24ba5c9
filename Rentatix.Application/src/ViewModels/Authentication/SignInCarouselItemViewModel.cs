/*
 * Bindable view model for one item of the sign-in carousel: an image reference, a title and a
 * background colour. All three are set through the constructor, and each can change later with a
 * change notification. It holds data only and calls no services.
 */
using System;
using JalbeRa.ViewModels;

namespace Rentatix.Application.ViewModels.Authentication
{
    public class SignInCarouselItemViewModel : BaseViewModel
    {
        #region Fields

        String _image;
        String _title;
        /// <summary>
        /// Uses System.Drawing.Color rather than a Xamarin.Forms colour, so a view binding to it
        /// receives that type.
        /// </summary>
        System.Drawing.Color _backgroundColor;

        #endregion

        public SignInCarouselItemViewModel(String image, String title, System.Drawing.Color backgroundColor)
        {
            _image = image;
            _title = title;
            _backgroundColor = backgroundColor;
        }

        #region Properties

        public String Image
        {
            get => _image;
            set
            {
                if (_image != value)
                {
                    _image = value;
                    RaisePropertyChanged(x => x.Image);
                }
            }
        }

        public string Title
        {
            get => _title;
            set
            {
                if (_title != value)
                {
                    _title = value;
                    RaisePropertyChanged(x => x.Title);
                }
            }
        }

        public System.Drawing.Color BackgroundColor
        {
            get => _backgroundColor;
            set
            {
                // System.Drawing.Color equality compares more than the ARGB value, including
                // whether the colour was created by name, so two colours that look the same can
                // still raise a notification.
                if (_backgroundColor != value)
                {
                    _backgroundColor = value;
                    RaisePropertyChanged(x => x.BackgroundColor);
                }
            }
        }

        #endregion

        /// <summary>
        /// Narrows the base class's generic RaisePropertyChanged to this type for the setters'
        /// lambdas.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<SignInCarouselItemViewModel, object>> e) => RaisePropertyChanged<SignInCarouselItemViewModel>(e);
    }
}

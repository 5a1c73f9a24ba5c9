/*
 * Holds the three text values an advertisement tile shows (image, heading and description) and
 * announces each change through the base class's RaisePropertyChanged so bound views refresh.
 */
using JalbeRa.ViewModels;

namespace Rentatix.Application.ViewModels.Coupons
{
    public class AdViewModel : BaseViewModel
    {
        #region Fields

        private string _backgroundImage;
        private string _heading;
        private string _description;

        #endregion

        #region ViewModel Constructors and Destructors

        /// <summary>
        /// Used where no data exists yet; all three values start as empty strings, not null.
        /// </summary>
        public AdViewModel()
            : this(string.Empty, string.Empty, string.Empty)
        { }

        /// <summary>
        /// Sets the fields directly, so no change notification is raised during construction.
        /// </summary>
        public AdViewModel(string backgroundImage, string heading, string description)
        {
            _backgroundImage = backgroundImage;
            _heading = heading;
            _description = description;

        }

        #endregion

        #region View Model Properties

        public string BackgroundImage
        {
            get
            {
                return _backgroundImage;
            }
            set
            {
                // The equality check skips notification when the same string is assigned again, so
                // views are not told about a change that did not happen.
                if (_backgroundImage != value)
                {
                    _backgroundImage = value;
                    RaisePropertyChanged<AdViewModel>(x => x.BackgroundImage);
                }
            }
        }

        public string Heading
        {
            get
            {
                return _heading;
            }
            set
            {
                if (_heading != value)
                {
                    _heading = value;
                    RaisePropertyChanged<AdViewModel>(x => x.Heading);
                }
            }
        }

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description != value)
                {
                    _description = value;
                    RaisePropertyChanged<AdViewModel>(x => x.Description);
                }
            }
        }

        #endregion
    }
}

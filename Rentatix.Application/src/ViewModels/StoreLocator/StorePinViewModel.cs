using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using Rentatix.MapHere;

namespace Rentatix.Application.ViewModels.StoreLocator
{
    /// <summary>
    /// Store pin view model for the map.
    /// </summary>
    public class StorePinViewModel : BaseViewModel
    {
        private string _number;
        private decimal _latitude;
        private decimal _longitude;

        /// <summary>
        /// Initializes a new instance of the <see cref="StorePinViewModel"/> class.
        /// </summary>
        public StorePinViewModel(string number,
                                 decimal latitude,
                                 decimal longitude)
        {
            _number = number;
            _latitude = latitude;
            _longitude = longitude;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StorePinViewModel"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        public StorePinViewModel(StoreInformationModel source) : this(source.StoreNumber,
                                                                      source.Latitude,
                                                                      source.Longitude)
        {
        }

        /// <summary>
        /// Gets the position.
        /// </summary>
        /// <value>The position.</value>
        public Position Position
        {
            get
            {
                // Latitude and Longitude are kept as decimal and converted to double only when a
                // Position is built, so the pin reflects any later setter change.
                return new Position((double)Latitude, (double)Longitude);
            }
        }

        /// <summary>
        /// Gets the number.
        /// </summary>
        /// <value>The number.</value>
        public string Number
        {
            get
            {
                return _number;
            }

            set
            {
                if (_number != value)
                {
                    _number = value;
                    // Number is not part of Position, so only its own change is raised; Pins in
                    // the store finder are rebuilt only when StorePins is replaced.
                    RaisePropertyChanged<StorePinViewModel>(x => x.Number);
                }
            }
        }

        /// <summary>
        /// Gets the Latitude.
        /// </summary>
        /// <value>The latitude.</value>
        public decimal Latitude
        {
            get
            {
                return _latitude;
            }

            set
            {
                if (_latitude != value)
                {
                    _latitude = value;
                    RaisePropertyChanged<StorePinViewModel>(x => x.Latitude);
                    // Position is computed from both coordinates, so changing either one must
                    // announce it too.
                    RaisePropertyChanged<StorePinViewModel>(x => x.Position);
                }
            }
        }

        /// <summary>
        /// Gets the Longitude.
        /// </summary>
        /// <value>The longitude.</value>
        public decimal Longitude
        {
            get
            {
                return _longitude;
            }

            set
            {
                if (_longitude != value)
                {
                    _longitude = value;
                    RaisePropertyChanged<StorePinViewModel>(x => x.Longitude);
                    RaisePropertyChanged<StorePinViewModel>(x => x.Position);
                }
            }
        }
    }
}

using System;
using JalbeRa.ViewModels;
using Rentatix.Application.Caches;
using Rentatix.Resources.Texts;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Loyalty
{
    /// <summary>
    /// A view model represents a Home Navigation.
    /// </summary>
    public class HomeQuickLinkViewModel : BaseViewModel
    {
        private bool _isLoggedIn;
        private bool _hasMembership;
        private string _firstName;
        private string _mostRecentCardNumber;
        private decimal _points;
        private int _pointValueForRedeem;
        private int _totalCouponCount;
        private static IUserCache _userCache => DependencyService.Get<IUserCache>();

        /// <summary>
        /// Initializes a new instance of the <see cref="HomeQuickLinkViewModel"/> class.
        /// </summary>
        public HomeQuickLinkViewModel() : this(false, string.Empty, false, string.Empty, Decimal.Zero, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HomeQuickLinkViewModel"/> class.
        /// </summary>
        public HomeQuickLinkViewModel(bool isLoggedIn, string firstName) : this(isLoggedIn, firstName, false, string.Empty, Decimal.Zero, 0, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HomeQuickLinkViewModel"/> class.
        /// </summary>
        public HomeQuickLinkViewModel(bool isLoggedIn, string firstName, bool hasMembership, string mostRecentCardNumber,
            decimal points, int pointValueForRedeem, int totalCouponCount)
        {
            _isLoggedIn = isLoggedIn;
            _hasMembership = hasMembership;
            _firstName = firstName;
            _mostRecentCardNumber = mostRecentCardNumber;
            _points = points;
            _pointValueForRedeem = pointValueForRedeem;
            _totalCouponCount = totalCouponCount;
        }

        /// <summary>
        /// Gets if User is logged in. 
        /// </summary>
        public bool IsLoggedIn
        {
            get
            {
                return _isLoggedIn;
            }

            set
            {
                if (_isLoggedIn != value)
                {
                    _isLoggedIn = value;
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.IsLoggedIn);
                    // Both combined states read the login flag, so each is raised whenever it
                    // changes.
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.IsLoggedInWithMembership);
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.IsLoggedInWithoutMembership);
                }
            }
        }

        /// <summary>
        /// Gets or sets the First Name string property value.
        /// </summary>
        /// <value>The first name.</value>
        public string FirstName
        {
            get
            {
                return _firstName;
            }

            set
            {
                if (_firstName != value)
                {
                    _firstName = value;
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.FirstName);
                    // The greeting embeds the first name, so it is raised with it; a null name
                    // formats as empty text.
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.GreetingMessage);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Most Recent Card Number string property value.
        /// </summary>
        /// <value>The most recent card number.</value>
        public string MostRecentCardNumber
        {
            get
            {
                return _mostRecentCardNumber;
            }

            set
            {
                if (_mostRecentCardNumber != value)
                {
                    _mostRecentCardNumber = value;
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.MostRecentCardNumber);
                    // A card number that is null or empty counts as absent.
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.HasMostRecentCardNumber);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Points decimal property value.
        /// </summary>
        /// <value>The points.</value>
        public decimal Points
        {
            get
            {
                return _points;
            }

            set
            {
                if (_points != value)
                {
                    _points = value;
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.Points);
                    // DisplayPoint is raised here, and DisplayPointValueForRedeem is raised by
                    // PointValueForRedeem.
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.DisplayPoint);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Point Value For Redeem int property value.
        /// </summary>
        /// <value>The point value for redeem.</value>
        public int PointValueForRedeem
        {
            get
            {
                return _pointValueForRedeem;
            }

            set
            {
                if (_pointValueForRedeem != value)
                {
                    _pointValueForRedeem = value;
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.PointValueForRedeem);
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.DisplayPointValueForRedeem);
                }
            }
        }

        /// <summary>
        /// Gets or sets the Total Coupon Count int property value.
        /// </summary>
        /// <value>The total coupon count.</value>
        public int TotalCouponCount
        {
            get
            {
                return _totalCouponCount;
            }

            set
            {
                if (_totalCouponCount != value)
                {
                    _totalCouponCount = value;
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.TotalCouponCount);
                }
            }
        }

        /// <summary>
        /// Gets if User has loyalty membership. 
        /// </summary>
        public bool HasMembership
        {
            get
            {
                return _hasMembership;
            }

            set
            {
                if (_hasMembership != value)
                {
                    _hasMembership = value;
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.HasMembership);
                    // Membership feeds the same two combined states as login; at most one of them
                    // is true at a time.
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.IsLoggedInWithMembership);
                    RaisePropertyChanged<HomeQuickLinkViewModel>(x => x.IsLoggedInWithoutMembership);
                }
            }
        }

        /// <summary>
        /// Gets if User logged in and has loyalty membership. 
        /// </summary>
        public bool IsLoggedInWithMembership
        {
            get
            {
                // True only when both flags are set; logged out always gives false for both
                // combined states.
                return _isLoggedIn && _hasMembership;
            }
        }
        
        /// <summary>
        /// Gets if User logged in and does not have loyalty membership. 
        /// </summary>
        public bool IsLoggedInWithoutMembership
        {
            get
            {
                return _isLoggedIn && !_hasMembership;
            }
        }
        
        /// <summary>
        /// Gets if Most Recent Card Number is not empty.
        /// </summary>
        /// <value>True if MostRecentCardNumber is not null or empty, otherwise false.</value>
        public bool HasMostRecentCardNumber
        {
            get
            {
                return !string.IsNullOrEmpty(MostRecentCardNumber);
            }
        }
        
        /// <summary>
        /// Create Greeting displayable message.
        /// </summary>
        /// <value>GreetingMessage.</value>
        public string GreetingMessage
        {
            get
            {
                // The resource string supplies the placeholder for the first name.
                return String.Format(MELLARIXTextResource.Home_Greeting, FirstName);
            }
        }

        /// <summary>
        /// Create Point Value For Redeem displayable message.
        /// </summary>
        /// <value>DisplayPointValueForRedeem.</value>
        public string DisplayPointValueForRedeem
        {
            get
            {
                // The value is already an int, so 25 shows as "25$" with the dollar sign after the
                // number.
                return $"{PointValueForRedeem}$";
            }
        }
        
        /// <summary>
        /// Create Point displayable message.
        /// </summary>
        /// <value>DisplayPoint.</value>
        public string DisplayPoint
        {
            get
            {
                // Convert.ToInt32 rounds to the nearest even integer on a tie, so 12.5 points
                // shows as 12 and 13.5 as 14; values beyond the int range throw.
                return $"{Convert.ToInt32(Points)}";
            }
        }
    }
}

/*
 * Presents one coupon to the UI and converts it back into models for saving, clipping and
 * unclipping. Raw fields come from a CouponModel or from explicit arguments. Read-only properties
 * derive display values from them: the full image URL from a configured base URL, localized start
 * and end dates, a days-left label, and a banner label and icon. Setters of the raw fields also
 * announce the derived properties that depend on them, so bound views refresh both. Services are
 * fetched through Xamarin.Forms DependencyService on each use rather than held.
 */
using System;
using System.Linq.Expressions;
using JalbeRa.Resources.TranslateService;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.Coupons;
using Rentatix.Resources;
using Rentatix.Resources.Texts;
using Rentatix.Services.EnvironmentConfigs;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Coupons
{
    public class CouponViewModel : BaseViewModelWithValidation
    {
        #region fields
        /// <summary>
        /// Expression-bodied, so every access calls DependencyService.Get again, and the service
        /// must be registered before DisplayedImageUrl is read.
        /// </summary>
        private static IEnvironmentConfigsService _environmentConfigsService => DependencyService.Get<IEnvironmentConfigsService>();
        /// <summary>
        /// Supplies the current language; DisplayDate reads it twice per call, resolving the
        /// service each time.
        /// </summary>
        private static ITranslateService _translateService => DependencyService.Get<ITranslateService>();

        private string _couponId;
        private string _couponTypeId;
        private string _eligibilityId;
        private string _imageUrl;
        private string _couponLine1;
        private string _couponLine2;
        private string _couponLine3;
        private string _legalNote;
        private DateTime _startDate;
        private DateTime _endDate;
        private int? _daysLeft;
        private bool _cannotUnclip;
        private CouponStatus _status;
        private LoyaltyBanner _bannerCode;
        private bool _mobileOnly;
        #endregion

        #region constructors and destructors
        /// <summary>
        /// Strings start empty rather than null, dates at DateTime.MinValue and DaysLeft null, so
        /// HasImage is false and DisplayedDaysLeft shows the coming-soon text.
        /// </summary>
        public CouponViewModel() : this(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, default(DateTime), default(DateTime), default(int?), default(bool), default(CouponStatus), default(LoyaltyBanner), default(bool))
        {
        }

        /// <summary>
        /// Copies the model's fields one to one; a null model throws when its first property is
        /// read.
        /// </summary>
        public CouponViewModel(CouponModel model) : this(model.CouponId, model.CouponTypeId, model.EligibilityId, model.ImageUrl, model.CouponLine1, model.CouponLine2, model.CouponLine3, model.LegalNote, model.StartDate, model.EndDate, model.DaysLeft, model.CannotUnclip, model.Status, model.BannerCode, model.MobileOnly)
        {
        }

        /// <summary>
        /// Assigns fields directly and bypasses the setters, so construction raises no
        /// notifications.
        /// </summary>
        public CouponViewModel(string couponId, string couponTypeId, string eligibilityId, string imageUrl, string couponLine1, string couponLine2, string couponLine3, string legalNote, DateTime startDate, DateTime endDate, int? daysLeft, bool cannotUnclip, CouponStatus status, LoyaltyBanner bannerCode, bool mobileOnly)
        {
            _couponId = couponId;
            _couponTypeId = couponTypeId;
            _eligibilityId = eligibilityId;
            _imageUrl = imageUrl;
            _couponLine1 = couponLine1;
            _couponLine2 = couponLine2;
            _couponLine3 = couponLine3;
            _legalNote = legalNote;
            _startDate = startDate;
            _endDate = endDate;
            _daysLeft = daysLeft;
            _cannotUnclip = cannotUnclip;
            _status = status;
            _bannerCode = bannerCode;
            _mobileOnly = mobileOnly;
        }
        #endregion

        #region properties
        public string CouponId
        {
            get
            {
                return _couponId;
            }
            set
            {
                // String inequality compares content, so assigning an equal string from another
                // source raises nothing.
                if (_couponId != value)
                {
                    _couponId = value;
                    RaisePropertyChanged(x => x.CouponId);
                }
            }
        }


        public string CouponTypeId
        {
            get
            {
                return _couponTypeId;
            }
            set
            {
                if (_couponTypeId != value)
                {
                    _couponTypeId = value;
                    RaisePropertyChanged(x => x.CouponTypeId);
                }
            }
        }


        public string EligibilityId
        {
            get
            {
                return _eligibilityId;
            }
            set
            {
                if (_eligibilityId != value)
                {
                    _eligibilityId = value;
                    RaisePropertyChanged(x => x.EligibilityId);
                }
            }
        }


        public string ImageUrl
        {
            get
            {
                return _imageUrl;
            }
            set
            {
                // ImageUrl feeds HasImage and DisplayedImageUrl, so both are announced along with
                // it.
                if (_imageUrl != value)
                {
                    _imageUrl = value;
                    RaisePropertyChanged(x => x.ImageUrl);
                    RaisePropertyChanged(x => x.HasImage);
                    RaisePropertyChanged(x => x.DisplayedImageUrl);
                }
            }
        }

        public string DisplayedImageUrl
        {
            get
            {
                // An empty or whitespace-only ImageUrl yields an empty string instead of the bare
                // base URL. Otherwise the path is appended to CouponsBaseUrl with no separator
                // inserted, so a base ending in '/' plus "a.png" gives that base followed directly
                // by "a.png".
                if (!HasImage)
                    return string.Empty;

                return _environmentConfigsService.CouponsBaseUrl + ImageUrl;
            }
        }

        public bool HasImage
        {
            get { return !string.IsNullOrWhiteSpace(_imageUrl); }
        }
        

        public string CouponLine1
        {
            get
            {
                return _couponLine1;
            }
            set
            {
                if (_couponLine1 != value)
                {
                    _couponLine1 = value;
                    RaisePropertyChanged(x => x.CouponLine1);
                }
            }
        }


        public string CouponLine2
        {
            get
            {
                return _couponLine2;
            }
            set
            {
                if (_couponLine2 != value)
                {
                    _couponLine2 = value;
                    RaisePropertyChanged(x => x.CouponLine2);
                }
            }
        }


        public string CouponLine3
        {
            get
            {
                return _couponLine3;
            }
            set
            {
                if (_couponLine3 != value)
                {
                    _couponLine3 = value;
                    RaisePropertyChanged(x => x.CouponLine3);
                }
            }
        }


        public string LegalNote
        {
            get
            {
                return _legalNote;
            }
            set
            {
                if (_legalNote != value)
                {
                    _legalNote = value;
                    RaisePropertyChanged(x => x.LegalNote);
                }
            }
        }


        public DateTime StartDate
        {
            get
            {
                return _startDate;
            }
            set
            {
                if (_startDate != value)
                {
                    _startDate = value;
                    RaisePropertyChanged(x => x.StartDate);
                    // Announced here because DisplayedStartDate is recomputed from StartDate on
                    // every read.
                    RaisePropertyChanged(x => x.DisplayedStartDate);
                }
            }
        }


        public string DisplayedStartDate 
        {
            get
            {
                return DisplayDate(StartDate);
            }
        }


        public DateTime EndDate
        {
            get
            {
                return _endDate;
            }
            set
            {
                if (_endDate != value)
                {
                    _endDate = value;
                    RaisePropertyChanged(x => x.EndDate);
                    RaisePropertyChanged(x => x.DisplayedEndDate);
                }
            }
        }


        public string DisplayedEndDate
        {
            get
            {
                return DisplayDate(EndDate);
            }
        }

        public int? DaysLeft
        {
            get
            {
                return _daysLeft;
            }
            set
            {
                if (_daysLeft != value)
                {
                    _daysLeft = value;
                    RaisePropertyChanged(x => x.DaysLeft);
                    RaisePropertyChanged(x => x.DisplayedDaysLeft);
                }
            }
        }

        public string DisplayedDaysLeft
        {
            get
            {
                // NotAvailableYet takes the coming-soon text even when DaysLeft has a value;
                // otherwise DaysLeft fills the resource's format placeholder, so 3 is inserted
                // into that text.
                if (Status == CouponStatus.NotAvailableYet || DaysLeft == null)
                    return MELLARIXTextResource.CouponViewModel_ComingSoon;

                return string.Format(MELLARIXTextResource.CouponViewModel_DaysLeft, DaysLeft);
            }
        }


        public bool CannotUnclip
        {
            get
            {
                return _cannotUnclip;
            }
            set
            {
                if (_cannotUnclip != value)
                {
                    _cannotUnclip = value;
                    RaisePropertyChanged(x => x.CannotUnclip);
                }
            }
        }


        public CouponStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    RaisePropertyChanged(x => x.Status);
                    // StatusIsAvailable is computed from _status, so it is refreshed with every
                    // status change.
                    RaisePropertyChanged(x => x.StatusIsAvailable);
                }
            }
        }

        public bool StatusIsAvailable
        {
            get
            {
                // Only Available gives true; NotAvailableYet and every other status give false.
                return _status == CouponStatus.Available;
            }
        }

        public LoyaltyBanner BannerCode
        {
            get
            {
                return _bannerCode;
            }
            set
            {
                if (_bannerCode != value)
                {
                    _bannerCode = value;
                    RaisePropertyChanged(x => x.BannerCode);
                    // Both banner display properties are derived from BannerCode, so both are
                    // announced with it.
                    RaisePropertyChanged(x => x.DisplayedBannerCode);
                    RaisePropertyChanged(x => x.DisplayedBannerIcon);
                }

            }
        }

        /// <summary>
        /// MOI gets its own chip, UNKNOWN gets no icon, and every other banner falls back to the
        /// Rentatix chip.
        /// </summary>
        public string DisplayedBannerIcon
        {
            get
            {
                if (BannerCode == LoyaltyBanner.MOI)
                    return StaticResource.ChipMoiImage;

                if (BannerCode == LoyaltyBanner.UNKNOWN)
                    return string.Empty;

                return StaticResource.ChipRentatixImage;
            }
        }

        /// <summary>
        /// Uses the same three-way split as DisplayedBannerIcon but returns the localized text
        /// naming the banner instead of an image.
        /// </summary>
        public string DisplayedBannerCode
        {
            get
            {
                if (BannerCode == LoyaltyBanner.MOI)
                    return MELLARIXTextResource.CouponViewModel_AtMoi;

                if (BannerCode == LoyaltyBanner.UNKNOWN)
                    return string.Empty;

                return MELLARIXTextResource.CouponViewModel_AtRentatix;
            }
        }

        public bool MobileOnly
        {
            get
            {
                return _mobileOnly;
            }
            set
            {
                if (_mobileOnly != value)
                {
                    _mobileOnly = value;
                    RaisePropertyChanged(x => x.MobileOnly);
                }
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds a full CouponModel from the current property values, so edits made through the
        /// setters are included.
        /// </summary>
        public CouponModel ToModel()
        {
            return new CouponModel(CouponId, CouponTypeId, EligibilityId, ImageUrl, CouponLine1, CouponLine2, CouponLine3, LegalNote, StartDate, EndDate, DaysLeft, CannotUnclip, Status, BannerCode, MobileOnly);
        }

        /// <summary>
        /// The clip request identifies the coupon by its type and eligibility ids and its dates,
        /// without CouponId.
        /// </summary>
        public ClipCouponModel ToClipCouponModel()
        {
            return new ClipCouponModel(CouponTypeId, EligibilityId, StartDate, EndDate, CannotUnclip, Status, MobileOnly);
        }

        /// <summary>
        /// The unclip request identifies the coupon by CouponId alone, plus its status and
        /// mobile-only flag.
        /// </summary>
        public UnclipCouponModel ToUnclipCouponModel()
        {
            return new UnclipCouponModel(CouponId, Status, MobileOnly);
        }

        private string DisplayDate(DateTime date)
        {
            // Only a two-letter language name of "fr" puts the day before the full month name;
            // every other language gets month, day, year, with month names from the translate
            // service's culture.
            var format = _translateService.Language.TwoLetterISOLanguageName == "fr" ? "d MMMM yyyy" : "MMMM d yyyy";
            // The time is formatted as 24-hour HH:mm with no culture passed, so the ':' becomes
            // the current culture's time separator; both parts then fill the localized date format
            // resource.
            return string.Format(MELLARIXTextResource.CouponViewModel_DateFormat, date.ToString(format, _translateService.Language), date.ToString("HH:mm"));
        }

        /// <summary>
        /// Binds the generic base helper to CouponViewModel so that property lambdas type-check.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<CouponViewModel, object>> e) => RaisePropertyChanged<CouponViewModel>(e);
    }
}

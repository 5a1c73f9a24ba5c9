/*
 * Represents one titled, coloured section of list items, and is itself the collection of those
 * items, so a grouped list can bind to it directly. It adds its own change notifications for group
 * type, title and colour. Setting Title also announces IsTitleVisible and TitleHeight, since both
 * are computed from the title on each read. Notifications go through its own PropertyChanged
 * event, with names taken from lambda expressions by ExpressionHelper.GetPropertyName.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using JalbeRa.Helpers;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Enums;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Coupons
{
    /// <summary>
    /// INotifyPropertyChanged is named again so the interface maps to the public PropertyChanged
    /// event declared below rather than to the one inherited from ObservableCollection.
    /// </summary>
    public class CouponGroupViewModel : ObservableCollection<BaseViewModel>, INotifyPropertyChanged
    {
        #region Fields

        private CouponGroupType _couponGroupType;
        private string _title;
        private Color _backgroundColor;

        #endregion

        #region ViewModel Constructors and Destructors

        /// <summary>
        /// Empty group with the default group type, an empty title (which makes IsTitleVisible
        /// false) and a transparent background.
        /// </summary>
        public CouponGroupViewModel()
            : this(default(CouponGroupType), string.Empty, Color.Transparent, new ObservableCollection<BaseViewModel>())
        { }

        /// <summary>
        /// The base constructor fills the collection with the items of coupons; the other three
        /// values go straight to fields without notifications.
        /// </summary>
        public CouponGroupViewModel(CouponGroupType couponGroupType, string title, Color backgroundColor, ObservableCollection<BaseViewModel> coupons)
            : base(coupons)
        {
            _couponGroupType = couponGroupType;
            _title = title;
            _backgroundColor = backgroundColor;
        }

        #endregion

        #region View Model Properties

        public CouponGroupType CouponGroupType
        {
            get
            {
                return _couponGroupType;
            }
            set
            {
                if (_couponGroupType != value)
                {
                    _couponGroupType = value;
                    RaisePropertyChanged<CouponGroupViewModel>(x => x.CouponGroupType);
                }
            }
        }

        public string Title
        {
            get
            {
                return _title;
            }
            set
            {
                if (_title != value)
                {
                    _title = value;
                    RaisePropertyChanged<CouponGroupViewModel>(x => x.Title);
                    RaisePropertyChanged<CouponGroupViewModel>(x => x.IsTitleVisible);
                    RaisePropertyChanged<CouponGroupViewModel>(x => x.TitleHeight);
                }
            }
        }

        public Color BackgroundColor
        {
            get
            {
                return _backgroundColor;
            }
            set
            {
                if (_backgroundColor != value)
                {
                    _backgroundColor = value;
                    RaisePropertyChanged<CouponGroupViewModel>(x => x.BackgroundColor);
                }
            }
        }

        public bool IsTitleVisible
        {
            get
            {
                // Whitespace-only titles count as absent, so "  " gives false just like null or an
                // empty string.
                return !String.IsNullOrWhiteSpace(_title);
            }
        }

        public double TitleHeight
        {
            get
            {
                // Returns -1.0 while a title is shown and 1.0 when IsTitleVisible is false, for
                // example for an empty title.
                return IsTitleVisible ? -1.0 : 1.0;
            }
        }

        #endregion
        #region ViewModel INotifyPropertyChanged Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name when none is passed.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void RaisePropertyChanged<TViewModel, TPropertyType>(Expression<Func<TViewModel, TPropertyType>> e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ExpressionHelper.GetPropertyName(e)));
        }

        public void RaisePropertyChanged<TViewModel>(Expression<Func<TViewModel, object>> e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ExpressionHelper.GetPropertyName(e)));
        }

        /// <summary>
        /// Unlike the other overloads, the sender passed to listeners is changedObject rather than
        /// this group.
        /// </summary>
        public void RaisePropertyChanged<T>(T changedObject, Expression<Func<T, object>> e)
        {
            PropertyChanged?.Invoke(changedObject, new PropertyChangedEventArgs(ExpressionHelper.GetPropertyName(e)));
        }
        #endregion
    }
}

/*
 * Holds one carousel image's path and requested height and width as bindable properties. Each
 * setter stores a new value and raises a change notification only when the value differs, through
 * a private helper that forwards to BaseViewModel's generic RaisePropertyChanged.
 */
using JalbeRa.ViewModels;
using System.Linq.Expressions;

namespace Rentatix.Application.ViewModels.Contents
{
    public class CarouselImageViewModel : BaseViewModel
    {
        #region fields

        private string _imagePath;
        private double _heightRequest;
        private double _widthRequest;

        #endregion

        #region constructors and destructors

        /// <summary>
        /// Leaves ImagePath null and both sizes at 0 until they are set.
        /// </summary>
        public CarouselImageViewModel() { }

        #endregion

        #region properties

        public string ImagePath
        {
            get { return _imagePath; }
            set
            {
                if (_imagePath != value)
                {
                    _imagePath = value;
                    this.RaisePropertyChanged(x => x.ImagePath);
                }
            }
        }

        public double HeightRequest
        {
            get { return _heightRequest; }
            set
            {
                // Doubles are compared with !=, so NaN never equals itself and assigning NaN
                // raises a notification on every set, while 0.0 and -0.0 compare equal and raise
                // none.
                if (_heightRequest != value)
                {
                    _heightRequest = value;
                    this.RaisePropertyChanged(x => x.HeightRequest);
                }
            }
        }

        public double WidthRequest
        {
            get { return _widthRequest; }
            set
            {
                if (_widthRequest != value)
                {
                    _widthRequest = value;
                    this.RaisePropertyChanged(x => x.WidthRequest);
                }
            }
        }
        #endregion

        /// <summary>
        /// Fixes the type argument to this class, so lambdas such as x =&gt; x.ImagePath name a
        /// property of CarouselImageViewModel.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<CarouselImageViewModel, object>> e) => RaisePropertyChanged<CarouselImageViewModel>(e);
    }
}

/*
 * Carries a loyalty point balance and two related decimal amounts as bindable properties. Each
 * setter raises a change notification only on a real change. Data comes in from a
 * LoyaltyBalanceModel, and the class offers no conversion back to a model.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Application.ViewModels.Loyalty
{
    /// <summary>
    /// ViewModel of the balance for Xamarin
    /// </summary>
    public class LoyaltyBalanceViewModel : BaseViewModel
    {
        private decimal _points;
        private decimal _pointValue;
        private decimal _pointValueForRedeem;

        /// <summary>
        /// Using decimal.MinValue instead of zero lets code tell a default instance apart from one
        /// loaded with a real zero balance.
        /// </summary>
        public LoyaltyBalanceViewModel() : this(decimal.MinValue, decimal.MinValue, decimal.MinValue) { }

        public LoyaltyBalanceViewModel(decimal points, decimal pointValue, decimal pointValueForRedeem)
        {
            _points = points;
            _pointValue = pointValue;
            _pointValueForRedeem = pointValueForRedeem;
        }

        /// <summary>
        /// A null model throws NullReferenceException when its properties are read.
        /// </summary>
        public LoyaltyBalanceViewModel(LoyaltyBalanceModel model)
            : this(model.Points, model.PointValue, model.PointValueForRedeem) { }


        /// <summary>
        /// Number of points earned
        /// </summary>
        public decimal Points
        {
            get => _points;
            set
            {
                // Decimal equality ignores scale, so setting 5.00m over 5m counts as no change and
                // raises nothing.
                if (_points != value)
                {
                    _points = value;
                    RaisePropertyChanged(x => x.Points);
                }
            }
        }

        /// <summary>
        /// Value in Euros of the points earned
        /// </summary>
        public decimal PointValue
        {
            get => _pointValue;
            set
            {
                if (_pointValue != value)
                {
                    _pointValue = value;
                    RaisePropertyChanged(x => x.PointValue);
                }
            }
        }

        /// <summary>
        /// Value in Euros of the points earned to redeem
        /// </summary>
        public decimal PointValueForRedeem
        {
            get => _pointValueForRedeem;
            set
            {
                if (_pointValueForRedeem != value)
                {
                    _pointValueForRedeem = value;
                    RaisePropertyChanged(x => x.PointValueForRedeem);
                }
            }
        }

        /// <summary>
        /// Typed forwarding helper that lets the setters name this class's properties in lambdas.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyBalanceViewModel, object>> e) => RaisePropertyChanged<LoyaltyBalanceViewModel>(e);
    }
}

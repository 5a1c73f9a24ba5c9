/*
 * Holds a loyalty card number and point balance for data binding, along with values derived from
 * them. Each setter raises a change notification only when the value actually differs. It also
 * notifies every computed property that reads that value, so bound views refresh them too. Reward
 * availability is checked against a configured threshold each time it is read.
 */
using System.Linq.Expressions;
using JalbeRa.ViewModels;
using Rentatix.Application.Extensions;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Services.AppConfigs;
using Xamarin.Forms;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyCardWithPointsViewModel : BaseViewModel
    {
        private string _cardNumber;
        private int _points;

        /// <summary>
        /// Resolved through DependencyService on every access rather than cached, so HasReward
        /// always reads the threshold from the service currently registered.
        /// </summary>
        private static IAppConfigsService _appConfigsService => DependencyService.Get<IAppConfigsService>();

        /// <summary>
        /// Starts with no card number and zero points.
        /// </summary>
        public LoyaltyCardWithPointsViewModel()
            : this(null, 0) { }

        public LoyaltyCardWithPointsViewModel(string cardNumber)
             : this(cardNumber, 0) { }

        public LoyaltyCardWithPointsViewModel(string cardNumber, int points)
        {
            _cardNumber = cardNumber;
            _points = points;
        }

        public string CardNumber
        {
            get => _cardNumber;
            set
            {
                if (_cardNumber != value)
                {
                    _cardNumber = value;

                    RaisePropertyChanged<LoyaltyCardWithPointsViewModel>(x => x.CardNumber);
                    // FormattedCardNumber is computed from CardNumber and has no backing field, so
                    // it must be notified here or bound views would keep the old text.
                    RaisePropertyChanged<LoyaltyCardWithPointsViewModel>(x => x.FormattedCardNumber);
                }
            }
        }

        public int Points
        {
            get => _points;
            set
            {
                if (_points != value)
                {
                    _points = value;

                    RaisePropertyChanged<LoyaltyCardWithPointsViewModel>(x => x.Points);
                    // HasReward and PointValue are both computed from Points, so they are
                    // refreshed together with it.
                    RaisePropertyChanged<LoyaltyCardWithPointsViewModel>(x => x.HasReward);
                    RaisePropertyChanged<LoyaltyCardWithPointsViewModel>(x => x.PointValue);
                }
            }
        }

        /// <summary>
        /// Inclusive comparison: with a threshold of 100, a balance of 100 gives true and 99 gives
        /// false.
        /// </summary>
        public bool HasReward => Points >= _appConfigsService.MinimumPointValueForRedeem;

        public string FormattedCardNumber => CardNumber.ToFormattedCardNumber();

        public string PointValue => Points.ToString();
    }
}

/*
 * Wraps a loyalty membership record for binding. The model constructor unpacks a
 * LoyaltyMembershipInfoModel into the field-by-field constructor. That constructor stores the
 * scalar values, wraps each nested model (cards, metadata, balance, bad info) in its own view
 * model, and hands the errors to the base constructor. Each setter raises a change notice only
 * when the new value differs from the stored one. The Cards setter also notifies the four card
 * flags, because those are recomputed from _cards on every read.
 */
using Rentatix.Application.Extensions;
using Rentatix.Definitions.Models;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Resources;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyMembershipInfoViewModel : BaseViewModelWithValidation
    {
        #region Variables

        private string _membershipId;
        private DateTime _membershipStartDate;
        private bool _instantRedeemBlock;
        private bool _membershipFraudBlock;
        private bool _eReceipt;

        private List<LoyaltyCardViewModel> _cards = new List<LoyaltyCardViewModel>();
        private LoyaltyMetadataViewModel _metadata;
        private LoyaltyBalanceViewModel _balance;
        private LoyaltyBadInfoViewModel _badInfo;

        #endregion Variables

        #region Constructors

        /// <summary>
        /// Builds an empty membership with an empty id, DateTime.MinValue as start date and false
        /// flags. It passes fresh empty nested models, so Metadata, Balance and BadInfo are
        /// non-null here.
        /// </summary>
        public LoyaltyMembershipInfoViewModel()
            : this(string.Empty, DateTime.MinValue, false, false, false, new List<LoyaltyCardModel>(), new LoyaltyMetadataModel(), new LoyaltyBalanceModel(), new LoyaltyBadInfoModel(), new List<ErrorModel>())
        {
        }

        /// <summary>
        /// The errors list goes to the base constructor. Each nested model is wrapped in a new view
        /// model, so later edits go through the wrappers rather than the models passed in.
        /// </summary>
        public LoyaltyMembershipInfoViewModel(string membershipId, DateTime membershipStartDate, bool instantRedeemBlock, bool membershipFraudBlock, bool eReceipt, List<LoyaltyCardModel> cards, LoyaltyMetadataModel metadata, LoyaltyBalanceModel balance, LoyaltyBadInfoModel badInfo, List<ErrorModel> errors)
            : base(errors)
        {
            _membershipId = membershipId;
            _membershipStartDate = membershipStartDate;
            _instantRedeemBlock = instantRedeemBlock;
            _membershipFraudBlock = membershipFraudBlock;
            _eReceipt = eReceipt;
            // A null cards list becomes an empty list, so HasCard and the HasOne... getters
            // can be read; the field initializer is overwritten here.
            _cards = cards?.ConvertAll(x => new LoyaltyCardViewModel(x)) ?? new List<LoyaltyCardViewModel>();
            // A null nested model leaves the matching wrapper null rather than empty, so bindings
            // to Metadata, Balance and BadInfo must cope with null when built from a model that
            // lacks them.
            _metadata = metadata != null ? new LoyaltyMetadataViewModel(metadata) : null;
            _balance = balance != null ? new LoyaltyBalanceViewModel(balance) : null;
            _badInfo = badInfo != null ? new LoyaltyBadInfoViewModel(badInfo) : null;
        }

        /// <summary>
        /// The model must not be null: reading model.MembershipId throws before the chained
        /// constructor runs. The order of arguments has to match the ten parameters of the
        /// constructor above.
        /// </summary>
        public LoyaltyMembershipInfoViewModel(LoyaltyMembershipInfoModel model)
            : this(model.MembershipId,
                   model.MembershipStartDate,
                   model.InstantRedeemBlock,
                   model.MembershipFraudBlock,
                   model.Ereceipt,
                   model.Cards,
                   model.Metadata,
                   model.Balance,
                   model.BadInfo,
                   model.Errors)
        {
        }

        #endregion Constructors

        #region Properties

        public string MembershipId
        {
            get => _membershipId;
            set
            {
                // Strings compare by value here, so assigning an equal string raises no notice.
                if (_membershipId != value)
                {
                    _membershipId = value;
                    RaisePropertyChanged(x => x.MembershipId);
                }
            }
        }

        public DateTime MembershipStartDate
        {
            get => _membershipStartDate;
            set
            {
                // DateTime equality compares ticks only, so a value differing only in Kind counts
                // as unchanged and raises nothing.
                if (_membershipStartDate != value)
                {
                    _membershipStartDate = value;
                    RaisePropertyChanged(x => x.MembershipStartDate);
                }
            }
        }

        public bool InstantRedeemBlock
        {
            get => _instantRedeemBlock;
            set
            {
                if (_instantRedeemBlock != value)
                {
                    _instantRedeemBlock = value;
                    RaisePropertyChanged(x => x.InstantRedeemBlock);
                }
            }
        }

        public bool MembershipFraudBlock
        {
            get => _membershipFraudBlock;
            set
            {
                if (_membershipFraudBlock != value)
                {
                    _membershipFraudBlock = value;
                    RaisePropertyChanged(x => x.MembershipFraudBlock);
                }
            }
        }

        public bool Ereceipt
        {
            get => _eReceipt;
            set
            {
                if (_eReceipt != value)
                {
                    _eReceipt = value;
                    RaisePropertyChanged(x => x.Ereceipt);
                }
            }
        }

        // Non primitives
        public List<LoyaltyCardViewModel> Cards
        {
            // The comparison is by reference. Adding or removing cards on the existing list raises
            // nothing, and the card flags in the UI stay stale until a new list is assigned.
            // Assign a non-null list: the flags call Where and Any on it.
            get => _cards;
            set
            {
                if (_cards != value)
                {
                    _cards = value;
                    RaisePropertyChanged(x => x.Cards);
                    RaisePropertyChanged(x => x.HasOneDigitalCard);
                    RaisePropertyChanged(x => x.HasOnePhysicalCard);
                    RaisePropertyChanged(x => x.HasOnePhysicalCardAndOneDigitalCard);
                    RaisePropertyChanged(x => x.HasCard);
                }
            }
        }

        public LoyaltyMetadataViewModel Metadata
        {
            get => _metadata;
            set
            {
                if (_metadata != value)
                {
                    _metadata = value;
                    RaisePropertyChanged(x => x.Metadata);
                }
            }
        }

        public LoyaltyBalanceViewModel Balance
        {
            get => _balance;
            set
            {
                if (_balance != value)
                {
                    _balance = value;
                    RaisePropertyChanged(x => x.Balance);
                }
            }
        }

        public LoyaltyBadInfoViewModel BadInfo
        {
            get => _badInfo;
            set
            {
                if (_badInfo != value)
                {
                    _badInfo = value;
                    RaisePropertyChanged(x => x.BadInfo);
                }
            }
        }

        /// <summary>
        /// Needs exactly one digital card. Two digital cards give false, and so does none.
        /// </summary>
        public bool HasOneDigitalCard
        {
            get => _cards.Where(x => x.CardTypeId == LoyaltyCardType.Digital).Count() == 1;
        }

        public bool HasOnePhysicalCard
        {
            get => _cards.Where(x => x.CardTypeId == LoyaltyCardType.Physical).Count() == 1;
        }

        /// <summary>
        /// Unlike the two flags above, this needs at least one card of each type. For example, two
        /// digital cards and one physical card give true here, while HasOneDigitalCard gives false.
        /// </summary>
        public bool HasOnePhysicalCardAndOneDigitalCard
        {
            get => _cards.Where(x => x.CardTypeId == LoyaltyCardType.Digital).Count() > 0 && _cards.Where(x => x.CardTypeId == LoyaltyCardType.Physical).Count() > 0;
        }

        /// <summary>
        /// Reads through the Cards property, which returns the same _cards list the other flags
        /// use.
        /// </summary>
        public bool HasCard => Cards.Any();

        #endregion Properties

        /// <summary>
        /// Typed helper so lambdas such as x =&gt; x.MembershipId compile against this class; it
        /// forwards the expression to the generic RaisePropertyChanged of the base.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyMembershipInfoViewModel, object>> e) => RaisePropertyChanged<LoyaltyMembershipInfoViewModel>(e);
    }
}

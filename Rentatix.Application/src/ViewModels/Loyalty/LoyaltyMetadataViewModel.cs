/*
 * Wraps a loyalty card metadata model so it can be bound and replaced with a change notice. The
 * model constructor keeps only the model's CardMetadata, and the parameterless constructor starts
 * from a fresh empty metadata model.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Resources.Texts;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyMetadataViewModel : BaseViewModel
    {
        #region Variables

        private LoyaltyMembershipCardMetadataModel _cardMetadata;

        #endregion Variables

        #region Constructors

        public LoyaltyMetadataViewModel()
            : this(new LoyaltyMembershipCardMetadataModel())
        {
        }

        public LoyaltyMetadataViewModel(LoyaltyMembershipCardMetadataModel cardMetadata)
        {
            _cardMetadata = cardMetadata;
        }

        /// <summary>
        /// The model must not be null, since its CardMetadata is read before the chained
        /// constructor runs.
        /// </summary>
        public LoyaltyMetadataViewModel(LoyaltyMetadataModel model)
            : this(model.CardMetadata)
        {
        }

        #endregion Constructors

        #region Properties

        public LoyaltyMembershipCardMetadataModel CardMetadata
        {
            get => _cardMetadata;
            set
            {
                if (_cardMetadata != value)
                {
                    _cardMetadata = value;
                    // Only a new assignment raises a notice. Edits made directly on the stored
                    // metadata object raise nothing from here.
                    RaisePropertyChanged(x => x.CardMetadata);
                }
            }
        }

        #endregion Properties

        /// <summary>
        /// Typed helper that forwards the property expression to the generic RaisePropertyChanged
        /// of the base.
        /// </summary>
        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<LoyaltyMetadataViewModel, object>> e) => RaisePropertyChanged<LoyaltyMetadataViewModel>(e);
    }
}

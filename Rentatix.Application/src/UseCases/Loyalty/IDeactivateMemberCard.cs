/*
 * Declares a use case taking a view Type, a card number and an isStolen flag, returning a
 * LoyaltyMembershipInfoViewModel, with a required token.
 */
using Rentatix.Application.ViewModels.Loyalty;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IDeactivateMemberCard
    {
        Task<LoyaltyMembershipInfoViewModel> ExecuteAsync(Type viewType, string cardNumber, bool isStolen, CancellationToken cancellationToken);
    }
}

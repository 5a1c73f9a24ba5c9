/*
 * Declares a use case taking address and personal-info view models and a view Type, returning a
 * LoyaltyUpdateInfoViewModel, with optional cancellation.
 */
using Rentatix.Application.ViewModels.Loyalty;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IUpdateMemberInfo
    {
        Task<LoyaltyUpdateInfoViewModel> ExecuteAsync(LoyaltyAddressViewModel addressViewModel, LoyaltyPersonalInfoViewModel personalInfoViewModel, Type viewType, CancellationToken cancellationToken = default);
    }
}

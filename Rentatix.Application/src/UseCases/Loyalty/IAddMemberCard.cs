/*
 * Declares a use case taking loyalty address and personal-info view models plus a view Type,
 * returning a list of ErrorViewModel entries, with optional cancellation.
 */
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IAddMemberCard
    {
        Task<List<ErrorViewModel>> ExecuteAsync(LoyaltyAddressViewModel addressViewModel, LoyaltyPersonalInfoViewModel personalInfoViewModel, Type viewType, CancellationToken cancellationToken = default);
    }
}

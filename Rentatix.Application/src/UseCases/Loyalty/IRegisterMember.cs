/*
 * Declares a use case taking registration, address and personal-info view models and a view Type,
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
    public interface IRegisterMember
    {
        Task<List<ErrorViewModel>> ExecuteAsync(LoyaltyRegistrationInfoViewModel registrationInfo, LoyaltyAddressViewModel address, LoyaltyPersonalInfoViewModel personalInfo, Type viewType, CancellationToken cancellationToken = default);
    }
}

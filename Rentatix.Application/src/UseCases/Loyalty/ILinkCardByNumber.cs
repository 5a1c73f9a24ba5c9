/*
 * Declares a use case taking registration, address and personal-info view models, a card number, a
 * legacy postal code and a view Type, and returning a list of ErrorViewModel entries; cancellation
 * is optional.
 */
using Rentatix.Application.ViewModels;
using Rentatix.Application.ViewModels.Loyalty;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface ILinkCardByNumber
    {
        Task<List<ErrorViewModel>> ExecuteAsync(LoyaltyRegistrationInfoViewModel registrationInfo, LoyaltyAddressViewModel address, LoyaltyPersonalInfoViewModel personalInfo, string cardNumber, string legacyPostalCode, Type viewType, CancellationToken cancellationToken = default);
    }
}

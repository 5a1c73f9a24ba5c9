/*
 * Declares a use case taking a card number, a validatePostalCode string and a view Type, returning
 * a LoyaltyCardInfoViewModel, with optional cancellation.
 */
using Rentatix.Application.ViewModels.Loyalty;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Rentatix.Application.UseCases.Loyalty
{
    public interface IGetCardByNumber
    {
        Task<LoyaltyCardInfoViewModel> ExecuteAsync(string cardNumber, string validatePostalCode, Type viewType, CancellationToken cancellationToken = default);
    }
}

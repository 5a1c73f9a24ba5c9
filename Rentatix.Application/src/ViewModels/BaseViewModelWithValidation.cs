/*
 * Base view model that carries errors converted from ErrorModel entries and reports whether any
 * exist.
 */
using System.Collections.Generic;
using System.Linq;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models;

namespace Rentatix.Application.ViewModels
{
    public class BaseViewModelWithValidation : BaseViewModel
    {
        public List<ErrorViewModel> Errors = new List<ErrorViewModel>();

        public BaseViewModelWithValidation()
        {
            
        }

        public BaseViewModelWithValidation(List<ErrorModel> errors)
        {
            // A null list throws here, because ConvertAll is called on it directly.
            Errors = errors.ConvertAll(x => new ErrorViewModel(x));
        }

        public bool HasErrors => Errors.Any();
    }
}

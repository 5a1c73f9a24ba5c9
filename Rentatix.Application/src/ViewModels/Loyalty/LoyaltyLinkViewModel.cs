/*
 * Wraps a loyalty link's URL, rel and method as bindable properties. It can be built from a
 * LoyaltyLinkModel or from three strings, and ToModel turns the current values back into a new
 * model. Setters notify only on a real change.
 */
using System.Linq.Expressions;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Loyalty;

namespace Rentatix.Application.ViewModels.Loyalty
{
    public class LoyaltyLinkViewModel : BaseViewModel
    {
        private string _url;
        private string _rel;
        private string _method;

        /// <summary>
        /// Starts with empty strings rather than nulls.
        /// </summary>
        public LoyaltyLinkViewModel()
            : this(string.Empty, string.Empty, string.Empty) { }

        /// <summary>
        /// The model must be non-null, because its three values are read directly and copied into
        /// the fields.
        /// </summary>
        public LoyaltyLinkViewModel(LoyaltyLinkModel model)
            : this(model.Url, model.Rel, model.Method) { }

        public LoyaltyLinkViewModel(string url, string rel, string method)
        {
            _url = url;
            _rel = rel;
            _method = method;
        }

        public string Url
        {
            get => _url;
            set
            {
                if (_url != value)
                {
                    _url = value;
                    RaisePropertyChanged<LoyaltyLinkViewModel>(x => x.Url);
                }
            }
        }

        public string Rel
        {
            get => _rel;
            set
            {
                if (_rel != value)
                {
                    _rel = value;
                    RaisePropertyChanged<LoyaltyLinkViewModel>(x => x.Rel);
                }
            }
        }

        public string Method
        {
            get => _method;
            set
            {
                if (_method != value)
                {
                    _method = value;
                    RaisePropertyChanged<LoyaltyLinkViewModel>(x => x.Method);
                }
            }
        }

        /// <summary>
        /// Builds a new model from the current field values, so edits made through the setters are
        /// carried into it; argument order follows url, rel, method.
        /// </summary>
        public LoyaltyLinkModel ToModel() => new LoyaltyLinkModel(_url, _rel, _method);
    }
}

/*
 * Holds a service's id and name for editing and converts them back to a ServiceModel. The name
 * comes from FrenchTitle only, and ToModel writes it back to FrenchTitle, so only the Id and the
 * French title round-trip.
 */
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Stores;
using System.Collections.Generic;

namespace Rentatix.Application.ViewModels.Stores
{
    public class ServiceViewModel : BaseViewModel
    {
        #region Fields

        private string _id;

        private string _name;

        /// <summary>
        /// Neither constructor fills this list, so it stays empty until Services is assigned.
        /// </summary>
        private List<ServiceMinimalViewModel> _services = new List<ServiceMinimalViewModel>();

        #endregion

        #region Constructor

        public ServiceViewModel(string id, string name) 
        {
            _id = id;
            _name = name;
        }

        public ServiceViewModel(ServiceModel source) : this(source.Id.ToString(), source.FrenchTitle)
        {

        }

        #endregion

        #region Methods

        /// <summary>
        /// int.Parse throws FormatException when Id is not an integer string and
        /// ArgumentNullException when it is null. Every other ServiceModel member keeps its
        /// default.
        /// </summary>
        public ServiceModel ToModel()
        {
            return new ServiceModel
            {
                Id = int.Parse(Id),
                FrenchTitle = Name,
            };
        }


        #endregion

        #region Bindable properties

        public string Id
        {
            get => _id;
            set
            {
                _id = value;
                RaisePropertyChanged<ServiceViewModel>(x => x.Id);
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                RaisePropertyChanged<ServiceViewModel>(x => x.Name);
            }
        }

        public List<ServiceMinimalViewModel> Services
        {
            get => _services;
            set
            {
                _services = value;
                RaisePropertyChanged<ServiceViewModel>(x => x.Services);
            }
        }

        #endregion

    }
}

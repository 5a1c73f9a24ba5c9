/*
 * Holds the stores returned by a store search plus layout values for a results view. Setting
 * Stores or IsPhoneSupported notifies both that property and the value derived from it, ShowStores
 * or ListViewRowHeight.
 */
using System.Collections.Generic;
using JalbeRa.ViewModels;
using Rentatix.Application.ViewModels.Stores;

namespace Rentatix.Application.ViewModels.StoreLocator
{
	public class FindStoreResultViewModel : BaseViewModel
	{
		public FindStoreResultViewModel()
		{
		}

		public bool ShowStores => Stores.Count > 0;

		List<StoreMinimalViewModel> _stores = new List<StoreMinimalViewModel>();
		/// <summary>
		/// Starts as an empty list and must not be set to null, since ShowStores reads its Count.
		/// Changes are detected by reference, so adding items in place raises nothing.
		/// </summary>
		public List<StoreMinimalViewModel> Stores
		{
			get { return _stores; }
			set
			{
				if (_stores != value)
				{
					_stores = value;
					RaisePropertyChanged(x => x.Stores);
					RaisePropertyChanged(x => x.ShowStores);
				}
			}
		}

		bool _isPhoneSupported;
		public bool IsPhoneSupported
		{
			get { return _isPhoneSupported; }
			set
			{
				if (_isPhoneSupported != value)
				{
					_isPhoneSupported = value;
					RaisePropertyChanged(x => x.IsPhoneSupported);
					RaisePropertyChanged(x => x.ListViewRowHeight);
				}
			}
		}

		public int ListViewRowHeight
		{
			get
			{
				if (!IsPhoneSupported)
					return 192;

				return 173;
			}
		}

		private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<FindStoreResultViewModel, object>> e) => RaisePropertyChanged<FindStoreResultViewModel>(e);
	}
}

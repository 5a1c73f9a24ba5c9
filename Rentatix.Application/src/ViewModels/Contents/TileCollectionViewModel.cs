/*
 * Wraps a list of tiles for display. When built from models it keeps at most the first five, each
 * converted to a TileViewModel. Flags tell whether there are no tiles, exactly one or several, and
 * FirstTile exposes the first. Setting Tiles replaces the list and raises every derived property.
 * ToModel converts each tile back into a TileCollectionModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalbeRa.ViewModels;
using Rentatix.Definitions.Models.Contents;

namespace Rentatix.Application.ViewModels.Contents
{
    public class TileCollectionViewModel : BaseViewModel
    {
        #region Private Members
        private List<TileViewModel> _tiles;
        #endregion

        #region Constructor
        /// <summary>
        /// The cast picks the list overload, because a bare null would match both one-argument
        /// constructors.
        /// </summary>
        public TileCollectionViewModel()
            : this((List<TileModel>)null)
        {
        }

        public TileCollectionViewModel(TileCollectionModel model)
            : this(model.Tiles)
        {
        }

        public TileCollectionViewModel(List<TileModel> tiles)
        {
            // Example: seven tile models give the first five as view models, and null gives an
            // empty list. Either way _tiles is non-null after construction.
            _tiles = tiles != null ? tiles.Take(5).ToList().ConvertAll(x => new TileViewModel(x)) : new List<TileViewModel>();
        }
        #endregion
        #region Public Properties
        /// <summary>
        /// Reads Count directly, so it relies on _tiles being non-null, unlike the two checks
        /// below.
        /// </summary>
        public bool HasTiles => _tiles.Count > 0;

        public TileViewModel FirstTile => _tiles.FirstOrDefault();

        /// <summary>
        /// With a null list, ?. yields null and both comparisons are false.
        /// </summary>
        public bool HasOnlyOneTile => _tiles?.Count() == 1;

        public bool HasMoreThanOneTile => _tiles?.Count() > 1;

        public List<TileViewModel> Tiles
        {
            get => _tiles;
            set
            {
                if (_tiles != value)
                {
                    _tiles = value;
                    RaisePropertyChanged(x => x.Tiles);
                    RaisePropertyChanged(x => x.HasTiles);
                    RaisePropertyChanged(x => x.HasOnlyOneTile);
                    RaisePropertyChanged(x => x.HasMoreThanOneTile);
                    RaisePropertyChanged(x => x.FirstTile);
                }
            }
        }
        #endregion
        #region Public Methods

        public TileCollectionModel ToModel()
        {
            // The five-tile cap applies only in the constructor; a list assigned through Tiles is
            // converted in full.
            return new TileCollectionModel(_tiles.ConvertAll(x => x.ToModel()));
        }
        #endregion

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<TileCollectionViewModel, object>> e) => RaisePropertyChanged<TileCollectionViewModel>(e);
    }
}

/*
 * Wraps a list of tiles; the parameterless constructor leaves Tiles null, so readers must handle a
 * missing list.
 */
using System.Collections.Generic;

namespace Rentatix.Definitions.Models.Contents
{
    public class TileCollectionModel
    {
        public TileCollectionModel() { }

        public TileCollectionModel(List<TileModel> tiles)
        {
            Tiles = tiles;
        }

        public List<TileModel> Tiles { get; set; }
    }
}

/*
 * Maps the tile list of a content response to TileCollectionModel. ConvertAll keeps the order and
 * count, and Tiles must be non-null.
 */
using System.Collections.Generic;
using Rentatix.Definitions.Models.Contents;

namespace Rentatix.Gateway.APIClient.Models.Contents
{
    public class TileCollectionResponseModel : BaseApiResponse
    {
        public List<TileResponseModel> Tiles { get; set; }

        public TileCollectionModel ToModel()
        {
            return new TileCollectionModel(Tiles.ConvertAll(x=>x.ToModel()));
        }
    }
}

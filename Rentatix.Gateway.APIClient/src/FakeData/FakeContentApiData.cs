/*
 * Serves a fixed, in-memory tile collection looked up by a location string, through one lazily
 * created shared instance. Callers pass a location to GetTileCollectionByLocation. Only
 * "HomePageHeaderItem" is stocked, holding one tile with a single French text definition and no
 * images.
 */
using Rentatix.Definitions.Models.Contents;
using System.Collections.Generic;

namespace Rentatix.Gateway.APIClient.FakeData
{
    public class FakeContentApiData
    {
        private static FakeContentApiData _instance;

        public static FakeContentApiData Instance
        {
            get
            {
                // The object is created on the first read and then kept. Nothing in this class
                // clears it again.
                if (_instance == null)
                {
                    _instance = new FakeContentApiData();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The dictionary uses the default string comparer, so a location must match the key
        /// exactly, including case.
        /// </summary>
        private Dictionary<string, TileCollectionModel> _tileCollections = new Dictionary<string, TileCollectionModel>
        {
            {
                "HomePageHeaderItem", new TileCollectionModel
                {
                    Tiles = new List<TileModel>
                    {
                        new TileModel()
                        {
                            BackgroundColor = "#E5E5E7",
                            ImagesDefinitions = new List<ImageDefinitionModel>(),
                            TextsDefinitions = new List<TextDefinitionModel>
                            {
                                new TextDefinitionModel()
                                {
                                    HeaderText = "VACCINS CONTRE LA GRIPPE",
                                    BodyText = "Prenez rendez-vous maintenant. P-LT50",
                                    DescriptionText = "\n",
                                    TextColor = "#000000",
                                    HeaderTextColor = "#000000",
                                    AlignH = "Left",
                                    AlignV = "Top",
                                    TextZoneSize = "50%",
                                    Language = "fr"
                                }
                            }
                        }
                    }
                }
            },
        };

        public TileCollectionModel GetTileCollectionByLocation(string location)
        {
            lock (_tileCollections)
            {
                // An unknown location returns null rather than throwing, so callers must check the
                // result. A null location makes TryGetValue throw ArgumentNullException. Every hit
                // returns the same model object, so a caller's changes to it show up in later
                // lookups.
                if (_tileCollections.TryGetValue(location, out var result))
                {
                    return result;
                }

                return null;
            }
        }
    }
}

/*
 * Immutable base for tracking events, implementing ITrackingModel from JalbeRa, holding the view
 * type plus an optional pseudo URI and content group.
 */
using System;

namespace Rentatix.Definitions.Models.Tracking
{
    public class TrackingModel : JalbeRa.Definitions.Models.ITrackingModel
    {
        public TrackingModel(Type viewType, string? pseudoUri, string? contentGroup)
        {
            ViewType = viewType;
            PseudoUri = pseudoUri;
            ContentGroup = contentGroup;
        }

        public Type ViewType { get; }
        public string? PseudoUri { get; }
        public string? ContentGroup { get; }
    }
}

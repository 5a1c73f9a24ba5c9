/*
 * Page view tracking event that passes its view type, URI and content group straight to
 * TrackingModel.
 */
using System;

namespace Rentatix.Definitions.Models.Tracking
{
    public class PageViewTrackingModel : TrackingModel
    {
        public PageViewTrackingModel(Type viewType, string? uri, string? contentGroup)
            : base(viewType, uri, contentGroup)
        {
        }
    }
}

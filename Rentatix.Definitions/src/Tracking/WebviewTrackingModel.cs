/*
 * Tracking event from a webview with a pseudo URI, an event name and data; the content group is
 * always null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rentatix.Definitions.Models.Tracking
{
    public class WebviewTrackingModel : TrackingModel
    {
        public WebviewTrackingModel(
            Type viewType,
            string pseudoUri,
            string eventName,
            IEnumerable<KeyValuePair<string, object?>> data)
            : base(viewType, pseudoUri, null)
        {
            EventName = eventName;
            // The data parameter is declared non-nullable, but a null source still yields an empty
            // dictionary, and duplicate keys throw.
            Data = data?.ToDictionary(x => x.Key, x => x.Value) ?? new Dictionary<string, object?>(0);
        }

        public string EventName { get; }

        public IReadOnlyDictionary<string, object?> Data { get; }
    }
}

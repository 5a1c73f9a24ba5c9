/*
 * Tracking event for a user action, with an event name and a key-value data dictionary; it passes
 * null as the pseudo URI and content group to TrackingModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rentatix.Definitions.Models.Tracking
{
    public class ActionTrackingModel : TrackingModel
    {
        /// <summary>
        /// With only one data piece.
        /// </summary>
        public ActionTrackingModel(
            Type viewType,
            string eventName,
            string key,
            object value)
            : base(viewType, null, null)
        {
            EventName = eventName;
            // Builds a one-entry dictionary; a null key throws here because Dictionary rejects
            // null keys.
            Data = new Dictionary<string, object?>(capacity: 1) { [key] = value };
        }

        public ActionTrackingModel(
            Type viewType,
            string eventName,
            IEnumerable<KeyValuePair<string, object?>>? data = null)
            : base(viewType, null, null)
        {
            EventName = eventName;
            // Copies the pairs into a new dictionary, so later changes to the source do not show.
            // Duplicate keys make ToDictionary throw, and a null source gives an empty dictionary.
            Data = data?.ToDictionary(x => x.Key, x => x.Value) ?? new Dictionary<string, object?>(0);
        }

        public string EventName { get; }

        public IReadOnlyDictionary<string, object?> Data { get; }
    }
}

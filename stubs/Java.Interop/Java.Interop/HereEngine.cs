// Stand-in for the HERE SDK's native engine as the binding reaches it through JNI: the Java-side
// answers of the com.here.sdk calls the map part makes. Value classes keep their constructor
// arguments as their fields; a map scene keeps the markers added to it; loading a scene succeeds;
// a suggestion search has no search service to ask here and answers with an empty list. Nothing
// calls back by itself.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Java.Interop
{
	static class HereEngine
	{
		const string Scene = "com/here/sdk/mapview/MapScene";
		const string Markers = "mapMarkers";

		internal static void Register ()
		{
			JavaHeap.ConstructorFields ("com/here/sdk/core/GeoCoordinates", "(DD)V", "latitude", "longitude");
			JavaHeap.ConstructorFields ("com/here/sdk/core/Point2D", "(DD)V", "x", "y");
			JavaHeap.ConstructorFields ("com/here/sdk/core/Anchor2D", "(DD)V", "horizontal", "vertical");
			JavaHeap.ConstructorFields ("com/here/sdk/mapview/MapMarker", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;)V", "coordinates", "image");
			JavaHeap.ConstructorFields ("com/here/sdk/mapview/MapMarker", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V", "coordinates", "image", "anchor");

			JavaHeap.Native (Scene, "addMapMarker.(Lcom/here/sdk/mapview/MapMarker;)V", (self, args) => Change (self, list => list.Add (args [0])));
			JavaHeap.Native (Scene, "addMapMarkers.(Ljava/util/List;)V", (self, args) => Change (self, list => list.AddRange (Items (args [0]))));
			JavaHeap.Native (Scene, "removeMapMarker.(Lcom/here/sdk/mapview/MapMarker;)V", (self, args) => Change (self, list => list.Remove (args [0])));
			JavaHeap.Native (Scene, "removeMapMarkers.(Ljava/util/List;)V", (self, args) => Change (self, list => list.RemoveAll (Items (args [0]).Contains)));
			JavaHeap.Native (Scene, "loadScene.(Lcom/here/sdk/mapview/MapScheme;Lcom/here/sdk/mapview/MapScene$LoadSceneCallback;)V", (self, args) => {
				JavaHeap.SetField (self, "mapScheme", args [0]);
				JavaHeap.CallPeer ((IntPtr) args [1], "onLoadScene", IntPtr.Zero);
				return null;
			});

			JavaHeap.Native ("com/here/sdk/search/SearchEngine", "suggest.(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SuggestCallback;)Lcom/here/sdk/core/threading/TaskHandle;", (self, args) => {
				JavaHeap.CallPeer ((IntPtr) args [2], "onSuggestCompleted", IntPtr.Zero, JavaHeap.New ("java/util/ArrayList", new List<object> ()));
				return JavaHeap.New ("com/here/sdk/core/threading/TaskHandle");
			});
		}

		static IEnumerable<object> Items (object list) => (JavaHeap.Get ((IntPtr) list)?.Value as List<object>)?.ToList () ?? new List<object> ();

		/// <summary>The scene's markers are a java.util.List kept in its "mapMarkers" field.</summary>
		static object Change (IntPtr scene, Action<List<object>> change)
		{
			if (!(JavaHeap.GetField (scene, Markers) is IntPtr list)) {
				list = JavaHeap.New ("java/util/ArrayList", new List<object> ());
				JavaHeap.SetField (scene, Markers, list);
			}
			var items = (List<object>) JavaHeap.Get (list).Value;
			lock (items)
				change (items);
			return null;
		}
	}
}

// Stand-in for the HERE SDK's native engine as the binding reaches it through JNI: the Java-side
// answers of the com.here.sdk calls the map part makes. Value classes keep their constructor
// arguments as their fields; a map scene keeps the markers added to it; loading a scene succeeds.
// The camera looks at a target from a distance (lookAt, and fly-to animations, which end at once); a
// geo point is drawn in the view by a Web Mercator projection about the camera's principal point, at
// FocalLength / distance pixels per metre, and a pick answers the markers drawn within its radius of
// the picked point, nearest first. A suggestion search answers, from the places list HerePlaces.txt
// (there is no search service here), the places whose name or postal code holds the typed text,
// nearest to the query's area centre first, at most the options' maxItems. Nothing calls back by
// itself: Tap is the user's finger (a host or test taps a point of the map view).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Java.Interop
{
	public static class HereEngine
	{
		const string Scene = "com/here/sdk/mapview/MapScene";
		const string Markers = "mapMarkers";
		const string View = "com/here/sdk/mapview/MapView";
		const string Camera = "com/here/sdk/mapview/MapCamera";
		const double EarthRadius = 6378137;

		/// <summary>Pixels the view shows a metre with, times the camera's distance (a view about this tall shows that distance).</summary>
		const double FocalLength = 1000;

		internal static void Register ()
		{
			JavaHeap.ConstructorFields ("com/here/sdk/core/GeoCoordinates", "(DD)V", "latitude", "longitude");
			JavaHeap.ConstructorFields ("com/here/sdk/core/GeoCoordinatesUpdate", "(Lcom/here/sdk/core/GeoCoordinates;)V", "coordinates");
			JavaHeap.ConstructorFields ("com/here/sdk/core/Point2D", "(DD)V", "x", "y");
			JavaHeap.ConstructorFields ("com/here/sdk/core/Anchor2D", "(DD)V", "horizontal", "vertical");
			JavaHeap.ConstructorFields ("com/here/sdk/mapview/MapMarker", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;)V", "coordinates", "image");
			JavaHeap.ConstructorFields ("com/here/sdk/mapview/MapMarker", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V", "coordinates", "image", "anchor");
			JavaHeap.ConstructorFields ("com/here/sdk/mapview/MapMeasure", "(Lcom/here/sdk/mapview/MapMeasure$Kind;D)V", "kind", "value");
			JavaHeap.ConstructorFields ("com/here/sdk/search/TextQuery", "(Ljava/lang/String;Lcom/here/sdk/search/TextQuery$Area;)V", "query", "area");
			JavaHeap.ConstructorFields ("com/here/sdk/search/TextQuery$Area", "(Ljava/util/List;Lcom/here/sdk/core/GeoCoordinates;)V", "countries", "areaCenter");

			JavaHeap.Native (Scene, "addMapMarker.(Lcom/here/sdk/mapview/MapMarker;)V", (self, args) => Change (self, list => list.Add (args [0])));
			JavaHeap.Native (Scene, "addMapMarkers.(Ljava/util/List;)V", (self, args) => Change (self, list => list.AddRange (Items (args [0]))));
			JavaHeap.Native (Scene, "removeMapMarker.(Lcom/here/sdk/mapview/MapMarker;)V", (self, args) => Change (self, list => list.Remove (args [0])));
			JavaHeap.Native (Scene, "removeMapMarkers.(Ljava/util/List;)V", (self, args) => Change (self, list => list.RemoveAll (Items (args [0]).Contains)));
			JavaHeap.Native (Scene, "loadScene.(Lcom/here/sdk/mapview/MapScheme;Lcom/here/sdk/mapview/MapScene$LoadSceneCallback;)V", (self, args) => {
				JavaHeap.SetField (self, "mapScheme", args [0]);
				JavaHeap.CallPeer ((IntPtr) args [1], "onLoadScene", IntPtr.Zero);
				return null;
			});

			JavaHeap.Native (Camera, "lookAt.(Lcom/here/sdk/core/GeoCoordinates;D)V", (self, args) => Look (self, args [0], args [1]));
			JavaHeap.Native ("com/here/sdk/mapview/MapCameraAnimationFactory", "flyTo.(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/mapview/MapMeasure;DLcom/here/time/Duration;)Lcom/here/sdk/mapview/MapCameraAnimation;", (self, args) => {
				var animation = JavaHeap.New ("com/here/sdk/mapview/MapCameraAnimation");
				JavaHeap.SetField (animation, "target", JavaHeap.GetField ((IntPtr) args [0], "coordinates"));
				JavaHeap.SetField (animation, "distance", JavaHeap.GetField ((IntPtr) args [1], "value"));
				return animation;
			});
			JavaHeap.Native (Camera, "startAnimation.(Lcom/here/sdk/mapview/MapCameraAnimation;)V", (self, args) =>
				Look (self, JavaHeap.GetField ((IntPtr) args [0], "target"), JavaHeap.GetField ((IntPtr) args [0], "distance")));

			JavaHeap.Native (View, "geoToViewCoordinates.(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;", (self, args) => {
				if (!(ToView (self, (IntPtr) args [0]) is (double x, double y)))
					return IntPtr.Zero;
				var point = JavaHeap.New ("com/here/sdk/core/Point2D");
				JavaHeap.SetField (point, "x", x);
				JavaHeap.SetField (point, "y", y);
				return point;
			});
			JavaHeap.Native (View, "pickMapItems.(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V", (self, args) => {
				var result = JavaHeap.New ("com/here/sdk/mapview/PickMapItemsResult");
				JavaHeap.SetField (result, "markers", JavaHeap.New ("java/util/ArrayList", Pick (self, (IntPtr) args [0], (double) args [1])));
				JavaHeap.CallPeer ((IntPtr) args [2], "onPickMapItems", result);
				return null;
			});

			JavaHeap.Native ("com/here/sdk/search/SearchEngine", "suggest.(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SuggestCallback;)Lcom/here/sdk/core/threading/TaskHandle;", (self, args) => {
				JavaHeap.CallPeer ((IntPtr) args [2], "onSuggestCompleted", IntPtr.Zero, JavaHeap.New ("java/util/ArrayList", Suggest ((IntPtr) args [0], (IntPtr) args [1])));
				return JavaHeap.New ("com/here/sdk/core/threading/TaskHandle");
			});
		}

		/// <summary>The user taps the map view at (x, y) in view pixels: the view's gestures tell their tap listener.</summary>
		public static void Tap (IntPtr mapView, double x, double y)
		{
			var point = JavaHeap.New ("com/here/sdk/core/Point2D");
			JavaHeap.SetField (point, "x", x);
			JavaHeap.SetField (point, "y", y);
			if (JavaHeap.GetField (mapView, "gestures") is IntPtr gestures && JavaHeap.GetField (gestures, "tapListener") is IntPtr listener)
				JavaHeap.CallPeer (listener, "onTap", point);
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

		static object Look (IntPtr camera, object target, object distance)
		{
			JavaHeap.SetField (camera, "target", target);
			JavaHeap.SetField (camera, "distance", distance);
			return null;
		}

		static double Number (IntPtr handle, string field) => JavaHeap.GetField (handle, field) is double value ? value : 0;

		static double MercatorY (double latitude) => EarthRadius * Math.Log (Math.Tan (Math.PI / 4 + latitude * Math.PI / 360));

		/// <summary>Where the view draws a geo point: the camera's target at its principal point; null before the camera looks anywhere.</summary>
		static (double X, double Y)? ToView (IntPtr mapView, IntPtr geo)
		{
			if (!(JavaHeap.GetField (mapView, "camera") is IntPtr camera) || !(JavaHeap.GetField (camera, "target") is IntPtr target) || geo == IntPtr.Zero)
				return null;
			var principal = JavaHeap.GetField (camera, "principalPoint") is IntPtr p ? p : IntPtr.Zero;
			var targetLatitude = Number (target, "latitude");
			// Mercator metres shrink to ground metres by the cosine of the latitude.
			var scale = FocalLength / Number (camera, "distance") * Math.Cos (targetLatitude * Math.PI / 180);
			var east = EarthRadius * (Number (geo, "longitude") - Number (target, "longitude")) * Math.PI / 180;
			var north = MercatorY (Number (geo, "latitude")) - MercatorY (targetLatitude);
			return (Number (principal, "x") + east * scale, Number (principal, "y") - north * scale);
		}

		/// <summary>The scene's markers drawn within radius pixels of the picked point, nearest first.</summary>
		static List<object> Pick (IntPtr mapView, IntPtr point, double radius)
		{
			var scene = JavaHeap.GetField (mapView, "mapScene") is IntPtr s ? s : IntPtr.Zero;
			var markers = Items (JavaHeap.GetField (scene, Markers) ?? IntPtr.Zero);
			double x = Number (point, "x"), y = Number (point, "y");
			return markers
				.Select (marker => (marker, at: ToView (mapView, JavaHeap.GetField ((IntPtr) marker, "coordinates") is IntPtr geo ? geo : IntPtr.Zero)))
				.Where (m => m.at.HasValue)
				.Select (m => (m.marker, distance: Math.Sqrt (Math.Pow (m.at.Value.X - x, 2) + Math.Pow (m.at.Value.Y - y, 2))))
				.Where (m => m.distance <= radius)
				.OrderBy (m => m.distance)
				.Select (m => m.marker)
				.ToList ();
		}

		#region Suggestions

		sealed class Place
		{
			public string Name, PostalCode;
			public double Latitude, Longitude;
		}

		static List<Place> places;

		static List<Place> Places {
			get {
				if (places != null)
					return places;
				using (var stream = typeof (HereEngine).Assembly.GetManifestResourceStream ("HerePlaces.txt"))
				using (var reader = new StreamReader (stream))
					return places = reader.ReadToEnd ().Split ('\n')
						.Select (line => line.Trim ())
						.Where (line => line.Length > 0 && !line.StartsWith ("#"))
						.Select (line => line.Split (';'))
						.Select (f => new Place { Name = f [0], PostalCode = f [1], Latitude = double.Parse (f [2], CultureInfo.InvariantCulture), Longitude = double.Parse (f [3], CultureInfo.InvariantCulture) })
						.ToList ();
			}
		}

		static bool Holds (string text, string part) =>
			CultureInfo.InvariantCulture.CompareInfo.IndexOf (text, part, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0;

		static double Distance (double latitude1, double longitude1, double latitude2, double longitude2)
		{
			double radians (double degrees) => degrees * Math.PI / 180;
			var h = Math.Pow (Math.Sin (radians (latitude2 - latitude1) / 2), 2) +
				Math.Cos (radians (latitude1)) * Math.Cos (radians (latitude2)) * Math.Pow (Math.Sin (radians (longitude2 - longitude1) / 2), 2);
			return 2 * EarthRadius * Math.Asin (Math.Sqrt (h));
		}

		/// <summary>A Suggestion per matching place: its place's title, address text and coordinates.</summary>
		static List<object> Suggest (IntPtr query, IntPtr options)
		{
			var text = (JavaHeap.Get (JavaHeap.GetField (query, "query") as IntPtr? ?? IntPtr.Zero)?.Value as string ?? "").Trim ();
			var center = JavaHeap.GetField (JavaHeap.GetField (query, "area") as IntPtr? ?? IntPtr.Zero, "areaCenter") as IntPtr? ?? IntPtr.Zero;
			var maxItems = JavaHeap.Get (JavaHeap.GetField (options, "maxItems") as IntPtr? ?? IntPtr.Zero)?.Value as int? ?? int.MaxValue;
			return Places
				.Where (place => text.Length > 0 && (Holds (place.Name, text) || Holds (place.PostalCode, text)))
				.OrderBy (place => Distance (Number (center, "latitude"), Number (center, "longitude"), place.Latitude, place.Longitude))
				.Take (maxItems)
				.Select (place => {
					var coordinates = JavaHeap.New ("com/here/sdk/core/GeoCoordinates");
					JavaHeap.SetField (coordinates, "latitude", place.Latitude);
					JavaHeap.SetField (coordinates, "longitude", place.Longitude);
					var address = JavaHeap.New ("com/here/sdk/search/Address");
					JavaHeap.SetField (address, "addressText", JavaHeap.New ("java/lang/String", $"{place.Name}, QC {place.PostalCode}, Canada"));
					var found = JavaHeap.New ("com/here/sdk/search/Place");
					JavaHeap.SetField (found, "title", JavaHeap.New ("java/lang/String", place.Name));
					JavaHeap.SetField (found, "address", address);
					JavaHeap.SetField (found, "geoCoordinates", coordinates);
					var suggestion = JavaHeap.New ("com/here/sdk/search/Suggestion");
					JavaHeap.SetField (suggestion, "title", JavaHeap.New ("java/lang/String", place.Name));
					JavaHeap.SetField (suggestion, "place", found);
					return (object) suggestion;
				})
				.ToList ();
		}

		#endregion
	}
}

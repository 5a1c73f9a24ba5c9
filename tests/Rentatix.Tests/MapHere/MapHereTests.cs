/*
 * Checks that the HERE map renderer turns the pins of a HereMap into markers on the native map
 * scene. The test registers exported renderers as app start-up does, resolves the renderer for a
 * new HereMap, sets its element and then assigns two pins. MarkersAsync then polls the scene's
 * marker list in the Java heap until the expected count is reached, so the test does not assume
 * markers exist as soon as the pins are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Runtime;
using MapMarker = Com.Here.Sdk.Mapview.MapMarker;
using MapScene = Com.Here.Sdk.Mapview.MapScene;
using Java.Interop;
using Rentatix.MapHere;
using Rentatix.MapHere.Droid.Renderers;
using Rentatix.Tests.JalbeRa;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace Rentatix.Tests.MapHere
{
    /// <summary>Rentatix.MapHere.Droid over the HERE binding (Com.Here.Sdk) and the JNI stand-in: the map renderer.</summary>
    [Collection("Android")]
    public class MapHereTests
    {
        public MapHereTests() => TestPlatform.Ensure();

        [Fact]
        public async Task Renderer_TurnsTheControlsPinsIntoMarkersOnTheMapScene()
        {
            // What Forms.Init does with the app's [ExportRenderer] attributes, then what the platform does for an element.
            _ = typeof(MapRenderer).Assembly;
            // Registers every type marked with ExportRendererAttribute in loaded assemblies. The
            // line above loads the renderer's assembly first.
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            var map = new HereMap();
            var renderer = Registrar.Registered.GetHandlerForObject<IVisualElementRenderer>(map, Android.App.Application.Context);
            var mapRenderer = Assert.IsType<MapRenderer>(renderer);
            // The pins are assigned only after SetElement, so the renderer already holds the map
            // when the pins change.
            renderer.SetElement(map);

            map.Pins = new List<Pin>
            {
                new Pin { IdentificationId = "store-1", Position = new Position(45.50, -73.57) },
                new Pin { IdentificationId = "store-2", Position = new Position(45.53, -73.61), IsFavorite = true },
            };

            // Each tuple is the pin's IdentificationId, latitude and longitude. store-2 is a
            // favourite, and that does not change its id or position.
            var expected = new[] { ("store-1", 45.50, -73.57), ("store-2", 45.53, -73.61) };
            var markers = await MarkersAsync(mapRenderer.Control.MapScene, expected.Length);
            // Sorted by id, so the order of markers on the scene does not matter.
            Assert.Equal(expected, markers.OrderBy(m => m.Id));
        }

        /// <summary>The markers the scene holds (the stand-in keeps them in its "mapMarkers" list), once there are count of them.</summary>
        static async Task<List<(string Id, double Latitude, double Longitude)>> MarkersAsync(MapScene scene, int count)
        {
            var handles = new List<object>();
            // Polls every 50 ms for up to 5000 ms, which is 100 tries. If the count never matches,
            // the markers found last are returned and the assertion fails.
            for (var waited = 0; waited < 5000; waited += 50)
            {
                // Before any marker is added the field may not exist yet, which counts as an empty
                // list.
                var list = JavaHeap.GetField(scene.Handle, "mapMarkers") is IntPtr h ? (List<object>)JavaHeap.Get(h).Value : new List<object>();
                // Copied under the list's own lock, so a marker added during the read cannot
                // disturb the copy.
                lock (list) handles = list.ToList();
                if (handles.Count == count) break;
                await Task.Delay(50);
            }
            // DoNotTransfer wraps each handle without taking ownership of it. The id comes from
            // the marker metadata's IdentificationId entry.
            return handles.Select(h => Java.Lang.Object.GetObject<MapMarker>((IntPtr)h, JniHandleOwnership.DoNotTransfer))
                .Select(m => (m.Metadata.GetString("IdentificationId"), m.Coordinates.Latitude, m.Coordinates.Longitude)).ToList();
        }
    }
}

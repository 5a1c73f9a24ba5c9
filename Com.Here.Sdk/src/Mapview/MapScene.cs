/*
 * Exposes the Java scene's nested Layers class to managed code. Its string constants are layer
 * names that callers pass as the first argument of SetLayerVisibility and SetLayerState in the
 * MapScene partial class. The class keeps one static JniPeerMembers table that resolves the Java
 * class and supplies the class handle, the peer-members property and the threshold values used by
 * the Java.Lang.Object base. Its public constructor creates a new Java instance only when no
 * handle is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapScene", DoNotGenerateAcw=true)]
	public sealed partial class MapScene : NativeBase {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapScene$Layers", DoNotGenerateAcw=true)]
		public sealed partial class Layers : global::Java.Lang.Object {


			// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']/field[@name='BUILDING_FOOTPRINTS']"
			[Register ("BUILDING_FOOTPRINTS")]
			public const string BuildingFootprints = (string) "heresdk_layer_building_footprints";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']/field[@name='EXTRUDED_BUILDINGS']"
			[Register ("EXTRUDED_BUILDINGS")]
			public const string ExtrudedBuildings = (string) "heresdk_layer_extruded_buildings";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']/field[@name='LANDMARKS']"
			[Register ("LANDMARKS")]
			public const string Landmarks = (string) "heresdk_layer_landmarks";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']/field[@name='SAFETY_CAMERAS']"
			[Register ("SAFETY_CAMERAS")]
			public const string SafetyCameras = (string) "heresdk_layer_safety_cameras";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']/field[@name='TRAFFIC_FLOW']"
			[Register ("TRAFFIC_FLOW")]
			public const string TrafficFlow = (string) "heresdk_layer_traffic_flow";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']/field[@name='TRAFFIC_INCIDENTS']"
			[Register ("TRAFFIC_INCIDENTS")]
			public const string TrafficIncidents = (string) "heresdk_layer_traffic_incidents";

			// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']/field[@name='VEHICLE_RESTRICTIONS']"
			[Register ("VEHICLE_RESTRICTIONS")]
			public const string VehicleRestrictions = (string) "heresdk_layer_vehicle_restrictions";
			/// <summary>
			/// Resolves the Java class by its JNI name, where '$' marks a nested class
			/// ("MapScene$Layers"), and caches member lookups for this type; it is static, so all
			/// instances share it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapScene$Layers", typeof (Layers));

			/// <summary>
			/// Hides the base class_ref and returns the handle of this nested Java class from the
			/// shared table instead of from any instance.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the shared member table, so JNI calls made through the base
			/// resolve against this class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base runtime this wrapper's own Java class handle as its reference class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the matching managed type, taken from the same member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists; transfer tells the base whether this
			/// wrapper takes over that reference and later releases it.
			/// </summary>
			internal Layers (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.Layers']/constructor[@name='MapScene.Layers' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Layers () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java no-argument constructor: no parameters and a void
				// return.
				const string __id = "()V";

				// A non-zero handle means a Java object is already attached to this wrapper, and
				// returning here keeps a second one from being created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Starts building the Java object for this instance's runtime type and returns a
				// local reference to it.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef gives that local reference to the wrapper, which from then on
				// owns the reference it keeps.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs only after SetHandle, because it works on the handle now attached to this
				// instance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}
	}
}

/*
 * Wraps a Java EV consumption model so managed code can read and write three double fields and two
 * speed tables. The tables are java.util.Map on the Java side and appear as IDictionary in managed
 * code. Reads wrap the Java map as a dictionary. Writes convert a managed dictionary into a Java
 * map local reference, store it and delete the temporary reference. The deprecated five-argument
 * constructor converts both tables to Java maps of Integer keys to Double values before the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	///   <para>The EV consumption model needed for calculation of a more precise energy consumption or battery consumption routing prediction.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/EVConsumptionModel", DoNotGenerateAcw=true)]
	public sealed partial class EVConsumptionModel : global::Java.Lang.Object {

		/// <java-name>
		///   ascentConsumptionInWattHoursPerMeter
		/// </java-name>
		[global::Android.Runtime.Register ("ascentConsumptionInWattHoursPerMeter")]
		public  double AscentConsumptionInWattHoursPerMeter
		{
			get {
				// Double fields use JNI signature D and are copied by value, so unlike the tables
				// they need no reference cleanup.
				return _members.InstanceFields.GetDoubleValue ("ascentConsumptionInWattHoursPerMeter.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("ascentConsumptionInWattHoursPerMeter.D", this, value);
			}
		}

		/// <java-name>
		///   auxiliaryConsumptionInWattHoursPerSecond
		/// </java-name>
		[global::Android.Runtime.Register ("auxiliaryConsumptionInWattHoursPerSecond")]
		public  double AuxiliaryConsumptionInWattHoursPerSecond
		{
			get {
				// Same direct double read and write as the ascent field, under its own field key.
				return _members.InstanceFields.GetDoubleValue ("auxiliaryConsumptionInWattHoursPerSecond.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("auxiliaryConsumptionInWattHoursPerSecond.D", this, value);
			}
		}

		/// <java-name>
		///   descentRecoveryInWattHoursPerMeter
		/// </java-name>
		[global::Android.Runtime.Register ("descentRecoveryInWattHoursPerMeter")]
		public  double DescentRecoveryInWattHoursPerMeter
		{
			get {
				// Same direct double access, for the descent field.
				return _members.InstanceFields.GetDoubleValue ("descentRecoveryInWattHoursPerMeter.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("descentRecoveryInWattHoursPerMeter.D", this, value);
			}
		}

		/// <java-name>
		///   freeFlowSpeedTable
		/// </java-name>
		[global::Android.Runtime.Register ("freeFlowSpeedTable")]
		public  global::System.Collections.IDictionary FreeFlowSpeedTable
		{
			get {
				// FromJniHandle wraps the returned java.util.Map as a non-generic IDictionary and
				// takes over the local reference through TransferLocalRef.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("freeFlowSpeedTable.Ljava/util/Map;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle builds a Java map local reference from the managed dictionary.
				// The finally deletes it after the field stores the map, and also when SetValue
				// throws.
				var __dest = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("freeFlowSpeedTable.Ljava/util/Map;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		///   trafficSpeedTable
		/// </java-name>
		[global::Android.Runtime.Register ("trafficSpeedTable")]
		public  global::System.Collections.IDictionary TrafficSpeedTable
		{
			get {
				// Same map read as freeFlowSpeedTable; only the field key differs.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("trafficSpeedTable.Ljava/util/Map;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("trafficSpeedTable.Ljava/util/Map;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// JNI class handle for EVConsumptionModel, obtained through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java consumption model reference, with transfer deciding ownership of
		/// that reference.
		/// </summary>
		internal EVConsumptionModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the JNI class name. The "name.signature" strings used above must
		/// match the Java fields exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/EVConsumptionModel", typeof (EVConsumptionModel));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='EVConsumptionModel']/constructor[@name='EVConsumptionModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EVConsumptionModel ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java instance is already bound to this peer, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// SetHandle binds the new Java object and takes over its local reference between the
			// start and finish of creation.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='EVConsumptionModel']/constructor[@name='EVConsumptionModel' and count(parameter)=5 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='java.util.Map&lt;java.lang.Integer, java.lang.Double&gt;'] and parameter[4][@type='java.util.Map&lt;java.lang.Integer, java.lang.Double&gt;'] and parameter[5][@type='double']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(DDLjava/util/Map;Ljava/util/Map;D)V", "")]
		public unsafe EVConsumptionModel (double p0, double p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Java.Lang.Double> p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Java.Lang.Double> p3, double p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DDLjava/util/Map;Ljava/util/Map;D)V";

			if (Handle != IntPtr.Zero)
				return;

			// Both dictionaries are converted before the try, and the finally deletes their local
			// references whether or not creation succeeds. The type arguments fix the keys as
			// java.lang.Integer and the values as java.lang.Double.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Java.Lang.Double>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Java.Lang.Double>.ToLocalJniHandle (p3);
			try {
				var __args = stackalloc JniArgumentValue [5];
				// The arguments follow the signature (DDLjava/util/Map;Ljava/util/Map;D)V: two
				// doubles, the two maps, then the last double. Reordering them would hand values
				// to the wrong Java parameters.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				// Keeps the managed dictionaries reachable until creation and the cleanup of their
				// converted references have finished.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}
	}
}

/*
 * Exposes a Java enum class to C# as a managed peer type. Each static property reads one enum
 * constant from the Java class through JNI and wraps it as a CountryCode object, and the two
 * static methods call the enum's own valueOf and values methods. Every lookup goes through the
 * single shared _members table, which resolves fields and methods by name and JNI signature on
 * each call, and no result is cached on the managed side. Java references that come back are local
 * references handed to the wrapping call, which releases them after it finds or creates the
 * managed peer. The instance property Value reads and writes an int field on whichever constant it
 * is called on.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Core {
	/// <summary>
	/// Register binds this managed type to the Java class path shown. DoNotGenerateAcw tells the
	/// Android build not to emit a Java wrapper class for it, because the Java class is already
	/// supplied by the bound library. Being sealed and deriving from Java.Lang.Enum, the type
	/// cannot be extended from managed code, which matches a Java enum. Instances come only from
	/// the runtime, through the internal handle constructor near the end, and there is no public
	/// constructor.
	/// </summary>
	[Register("com/here/sdk/core/CountryCode", DoNotGenerateAcw=true)]
	public sealed class CountryCode : Java.Lang.Enum {
		/// <summary>
		/// Single JNI member table shared by every property and method of the class, built once
		/// when the type is first used. It pairs the JNI class path with the managed type, so field
		/// and method lookups by name and signature resolve against the right Java class. The class
		/// path string here has to agree with the Register attribute above and with the type part
		/// of every field signature below. If any of them differ, the mismatched lookup fails at
		/// run time with a Java error raised as a managed exception.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/CountryCode", typeof (CountryCode));

		/// <summary>
		/// Register maps this managed property to the Java static field ABW, and the managed name
		/// is that field name in Pascal case. The attribute only records the mapping for tooling.
		/// The string passed to GetObjectValue in the getter is what actually picks the field at
		/// run time, so the attribute and the string must name the same Java field.
		/// </summary>
		[Register ("ABW")]
		public static CountryCode Abw {
			get {
				// The lookup string is the Java field name, a dot, then the JNI type signature of
				// the field: L, the slash-separated class path and a semicolon, meaning the field
				// holds a CountryCode. GetObjectValue reads the static field through JNI and
				// returns a local reference. GetObject then finds or creates the managed peer for
				// that Java object, and because of TransferLocalRef it takes over the local
				// reference and releases it, so the caller never deletes it.
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ABW.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AFG")]
		public static CountryCode Afg {
			get {
				// Nothing is stored on the managed side. Every read of this property, like every
				// constant property in this class, makes a fresh JNI static-field read and a fresh
				// peer lookup. Code that reads a constant many times in a tight loop can keep the
				// returned object in a local variable, because a Java enum field refers to the
				// same Java object on every read.
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("AFG.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AGO")]
		public static CountryCode Ago {
			get {
				// If the Java class has no static field with this exact name and signature, the
				// JNI field lookup fails and the Java error comes back as a managed exception.
				// That happens on the first read of this particular property, not when the type
				// loads, so a mistyped field name shows up only when the affected property is
				// used.
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("AGO.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AIA")]
		public static CountryCode Aia {
			get {
				// Looking up a static field through JNI initializes the Java class if it has not
				// been initialized yet. The first read of any constant property can therefore run
				// the enum's static initializer, which builds every constant of the class at once.
				// Later reads only fetch the field.
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("AIA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ALA")]
		public static CountryCode Ala {
			get {
				// TransferLocalRef fits here because GetObjectValue hands back a new local
				// reference that nothing else holds. Passing DoNotTransfer instead would leave
				// that reference unreleased by this code after every read of the property.
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ALA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ALB")]
		public static CountryCode Alb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ALB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AND")]
		public static CountryCode And {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("AND.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ARE")]
		public static CountryCode Are {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ARE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ARG")]
		public static CountryCode Arg {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ARG.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ARM")]
		public static CountryCode Arm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ARM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ASM")]
		public static CountryCode Asm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ASM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ATA")]
		public static CountryCode Ata {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ATA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ATF")]
		public static CountryCode Atf {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ATF.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ATG")]
		public static CountryCode Atg {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ATG.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUS")]
		public static CountryCode Aus {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("AUS.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AUT")]
		public static CountryCode Aut {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("AUT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AZE")]
		public static CountryCode Aze {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("AZE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BDI")]
		public static CountryCode Bdi {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BDI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A new constant becomes a managed property by copying one of these blocks and putting the
		/// exact Java field name both in Register and before the dot in the lookup string. The
		/// managed property name is free to choose and is not checked against Java.
		/// </summary>
		[Register ("BEL")]
		public static CountryCode Bel {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BEL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BEN")]
		public static CountryCode Ben {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BEN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BES")]
		public static CountryCode Bes {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BES.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BFA")]
		public static CountryCode Bfa {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BFA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BGD")]
		public static CountryCode Bgd {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BGD.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BGR")]
		public static CountryCode Bgr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BGR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BHR")]
		public static CountryCode Bhr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BHR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BHS")]
		public static CountryCode Bhs {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BHS.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BIH")]
		public static CountryCode Bih {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BIH.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BLM")]
		public static CountryCode Blm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BLM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BLR")]
		public static CountryCode Blr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BLR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BLZ")]
		public static CountryCode Blz {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BLZ.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BMU")]
		public static CountryCode Bmu {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BMU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BOL")]
		public static CountryCode Bol {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BOL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BRA")]
		public static CountryCode Bra {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BRA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BRB")]
		public static CountryCode Brb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BRB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BRN")]
		public static CountryCode Brn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BRN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BTN")]
		public static CountryCode Btn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BTN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BVT")]
		public static CountryCode Bvt {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BVT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BWA")]
		public static CountryCode Bwa {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("BWA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAF")]
		public static CountryCode Caf {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CAF.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CAN")]
		public static CountryCode Can {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CAN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CCK")]
		public static CountryCode Cck {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CCK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHE")]
		public static CountryCode Che {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CHE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CHL")]
		public static CountryCode Chl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CHL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Comparing two reads with == compares the managed wrapper objects, not the Java objects.
		/// The Java side guarantees only that the underlying constant is unique, so code that needs
		/// to tell constants apart can compare the Name() or Ordinal() results inherited from
		/// Java.Lang.Enum.
		/// </summary>
		[Register ("CHN")]
		public static CountryCode Chn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CHN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CIV")]
		public static CountryCode Civ {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CIV.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CMR")]
		public static CountryCode Cmr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CMR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COD")]
		public static CountryCode Cod {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("COD.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COG")]
		public static CountryCode Cog {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("COG.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COK")]
		public static CountryCode Cok {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("COK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COL")]
		public static CountryCode Col {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("COL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Inside this class the simple name Com binds to this property before the root namespace
		/// of the same name. A reference written in this class to a type under the Com namespace
		/// therefore needs a global:: prefix to resolve.
		/// </summary>
		[Register ("COM")]
		public static CountryCode Com {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("COM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CPV")]
		public static CountryCode Cpv {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CPV.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CRI")]
		public static CountryCode Cri {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CRI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CUB")]
		public static CountryCode Cub {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CUB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CUW")]
		public static CountryCode Cuw {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CUW.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CXR")]
		public static CountryCode Cxr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CXR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CYM")]
		public static CountryCode Cym {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CYM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CYP")]
		public static CountryCode Cyp {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CYP.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CZE")]
		public static CountryCode Cze {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("CZE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// These properties are not compile-time constants, so they cannot be used as C# switch
		/// case labels. Branching on a constant instead goes through if statements, or through the
		/// string from Name() or the int from Ordinal().
		/// </summary>
		[Register ("DEU")]
		public static CountryCode Deu {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("DEU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DJI")]
		public static CountryCode Dji {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("DJI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DMA")]
		public static CountryCode Dma {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("DMA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DNK")]
		public static CountryCode Dnk {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("DNK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DOM")]
		public static CountryCode Dom {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("DOM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DZA")]
		public static CountryCode Dza {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("DZA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ECU")]
		public static CountryCode Ecu {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ECU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EGY")]
		public static CountryCode Egy {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("EGY.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERI")]
		public static CountryCode Eri {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ERI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ESH")]
		public static CountryCode Esh {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ESH.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ESP")]
		public static CountryCode Esp {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ESP.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EST")]
		public static CountryCode Est {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("EST.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ETH")]
		public static CountryCode Eth {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ETH.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FIN")]
		public static CountryCode Fin {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("FIN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FJI")]
		public static CountryCode Fji {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("FJI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FLK")]
		public static CountryCode Flk {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("FLK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Constant properties have getters only, because a Java enum constant is a static field
		/// fixed when the class is initialized. The only writable member in this class is the
		/// instance property Value.
		/// </summary>
		[Register ("FRA")]
		public static CountryCode Fra {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("FRA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FRO")]
		public static CountryCode Fro {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("FRO.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FSM")]
		public static CountryCode Fsm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("FSM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GAB")]
		public static CountryCode Gab {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GAB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Worked example of the naming rule: the Java field GBR becomes the managed property Gbr.
		/// ValueOf("GBR") returns the same Java constant this property reads, while ValueOf("Gbr")
		/// does not, because Java matches constant names exactly, case included.
		/// </summary>
		[Register ("GBR")]
		public static CountryCode Gbr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GBR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GEO")]
		public static CountryCode Geo {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GEO.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GGY")]
		public static CountryCode Ggy {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GGY.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GHA")]
		public static CountryCode Gha {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GHA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GIB")]
		public static CountryCode Gib {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GIB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GIN")]
		public static CountryCode Gin {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GIN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GLP")]
		public static CountryCode Glp {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GLP.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GMB")]
		public static CountryCode Gmb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GMB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNB")]
		public static CountryCode Gnb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GNB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GNQ")]
		public static CountryCode Gnq {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GNQ.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRC")]
		public static CountryCode Grc {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GRC.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRD")]
		public static CountryCode Grd {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GRD.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GRL")]
		public static CountryCode Grl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GRL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GTM")]
		public static CountryCode Gtm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GTM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GUF")]
		public static CountryCode Guf {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GUF.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GUM")]
		public static CountryCode Gum {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GUM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GUY")]
		public static CountryCode Guy {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("GUY.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HKG")]
		public static CountryCode Hkg {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("HKG.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HMD")]
		public static CountryCode Hmd {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("HMD.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HND")]
		public static CountryCode Hnd {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("HND.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HRV")]
		public static CountryCode Hrv {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("HRV.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HTI")]
		public static CountryCode Hti {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("HTI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HUN")]
		public static CountryCode Hun {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("HUN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IDN")]
		public static CountryCode Idn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("IDN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IMN")]
		public static CountryCode Imn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("IMN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IND")]
		public static CountryCode Ind {
			get {
				// Reading Ind.Value makes two separate JNI trips. First this getter reads the
				// static field to get the constant, then Value does an instance-field read on that
				// constant to fetch its int.
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("IND.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IOT")]
		public static CountryCode Iot {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("IOT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IRL")]
		public static CountryCode Irl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("IRL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IRN")]
		public static CountryCode Irn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("IRN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IRQ")]
		public static CountryCode Irq {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("IRQ.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ISL")]
		public static CountryCode Isl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ISL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ISR")]
		public static CountryCode Isr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ISR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ITA")]
		public static CountryCode Ita {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ITA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JAM")]
		public static CountryCode Jam {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("JAM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JEY")]
		public static CountryCode Jey {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("JEY.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JOR")]
		public static CountryCode Jor {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("JOR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JPN")]
		public static CountryCode Jpn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("JPN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KAZ")]
		public static CountryCode Kaz {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("KAZ.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KEN")]
		public static CountryCode Ken {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("KEN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KGZ")]
		public static CountryCode Kgz {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("KGZ.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KHM")]
		public static CountryCode Khm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("KHM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KIR")]
		public static CountryCode Kir {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("KIR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KNA")]
		public static CountryCode Kna {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("KNA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KOR")]
		public static CountryCode Kor {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("KOR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KWT")]
		public static CountryCode Kwt {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("KWT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LAO")]
		public static CountryCode Lao {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LAO.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LBN")]
		public static CountryCode Lbn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LBN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LBR")]
		public static CountryCode Lbr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LBR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LBY")]
		public static CountryCode Lby {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LBY.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LCA")]
		public static CountryCode Lca {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LCA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LIE")]
		public static CountryCode Lie {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LIE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LKA")]
		public static CountryCode Lka {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LKA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LSO")]
		public static CountryCode Lso {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LSO.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LTU")]
		public static CountryCode Ltu {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LTU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LUX")]
		public static CountryCode Lux {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LUX.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LVA")]
		public static CountryCode Lva {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("LVA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MAC")]
		public static CountryCode Mac {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MAC.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MAF")]
		public static CountryCode Maf {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MAF.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MAR")]
		public static CountryCode Mar {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MAR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MCO")]
		public static CountryCode Mco {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MCO.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MDA")]
		public static CountryCode Mda {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MDA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MDG")]
		public static CountryCode Mdg {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MDG.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MDV")]
		public static CountryCode Mdv {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MDV.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MEX")]
		public static CountryCode Mex {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MEX.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MHL")]
		public static CountryCode Mhl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MHL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MKD")]
		public static CountryCode Mkd {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MKD.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MLI")]
		public static CountryCode Mli {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MLI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MLT")]
		public static CountryCode Mlt {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MLT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MMR")]
		public static CountryCode Mmr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MMR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MNE")]
		public static CountryCode Mne {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MNE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MNG")]
		public static CountryCode Mng {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MNG.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MNP")]
		public static CountryCode Mnp {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MNP.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MOZ")]
		public static CountryCode Moz {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MOZ.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MRT")]
		public static CountryCode Mrt {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MRT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MSR")]
		public static CountryCode Msr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MSR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MTQ")]
		public static CountryCode Mtq {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MTQ.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MUS")]
		public static CountryCode Mus {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MUS.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MWI")]
		public static CountryCode Mwi {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MWI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MYS")]
		public static CountryCode Mys {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MYS.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MYT")]
		public static CountryCode Myt {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("MYT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NAM")]
		public static CountryCode Nam {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NAM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NCL")]
		public static CountryCode Ncl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NCL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NER")]
		public static CountryCode Ner {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NER.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NFK")]
		public static CountryCode Nfk {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NFK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NGA")]
		public static CountryCode Nga {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NGA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NIC")]
		public static CountryCode Nic {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NIC.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NIU")]
		public static CountryCode Niu {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NIU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NLD")]
		public static CountryCode Nld {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NLD.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NOR")]
		public static CountryCode Nor {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NOR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NPL")]
		public static CountryCode Npl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NPL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NRU")]
		public static CountryCode Nru {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NRU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NZL")]
		public static CountryCode Nzl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("NZL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OMN")]
		public static CountryCode Omn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("OMN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAK")]
		public static CountryCode Pak {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PAK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAN")]
		public static CountryCode Pan {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PAN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PCN")]
		public static CountryCode Pcn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PCN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PER")]
		public static CountryCode Per {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PER.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PHL")]
		public static CountryCode Phl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PHL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PLW")]
		public static CountryCode Plw {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PLW.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PNG")]
		public static CountryCode Png {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PNG.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("POL")]
		public static CountryCode Pol {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("POL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRI")]
		public static CountryCode Pri {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PRI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRK")]
		public static CountryCode Prk {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PRK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRT")]
		public static CountryCode Prt {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PRT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRY")]
		public static CountryCode Pry {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PRY.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PSE")]
		public static CountryCode Pse {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PSE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PYF")]
		public static CountryCode Pyf {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("PYF.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QAT")]
		public static CountryCode Qat {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("QAT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REU")]
		public static CountryCode Reu {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("REU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ROU")]
		public static CountryCode Rou {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ROU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RUS")]
		public static CountryCode Rus {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("RUS.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RWA")]
		public static CountryCode Rwa {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("RWA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SAU")]
		public static CountryCode Sau {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SAU.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SDN")]
		public static CountryCode Sdn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SDN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SEN")]
		public static CountryCode Sen {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SEN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SGP")]
		public static CountryCode Sgp {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SGP.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SGS")]
		public static CountryCode Sgs {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SGS.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHN")]
		public static CountryCode Shn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SHN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SJM")]
		public static CountryCode Sjm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SJM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SLB")]
		public static CountryCode Slb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SLB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SLE")]
		public static CountryCode Sle {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SLE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SLV")]
		public static CountryCode Slv {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SLV.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SMR")]
		public static CountryCode Smr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SMR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SOM")]
		public static CountryCode Som {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SOM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SPM")]
		public static CountryCode Spm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SPM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SRB")]
		public static CountryCode Srb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SRB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SSD")]
		public static CountryCode Ssd {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SSD.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("STP")]
		public static CountryCode Stp {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("STP.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SUR")]
		public static CountryCode Sur {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SUR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SVK")]
		public static CountryCode Svk {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SVK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SVN")]
		public static CountryCode Svn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SVN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SWE")]
		public static CountryCode Swe {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SWE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SWZ")]
		public static CountryCode Swz {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SWZ.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SXM")]
		public static CountryCode Sxm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SXM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SYC")]
		public static CountryCode Syc {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SYC.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SYR")]
		public static CountryCode Syr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("SYR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TCA")]
		public static CountryCode Tca {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TCA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TCD")]
		public static CountryCode Tcd {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TCD.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TGO")]
		public static CountryCode Tgo {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TGO.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THA")]
		public static CountryCode Tha {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("THA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TJK")]
		public static CountryCode Tjk {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TJK.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TKL")]
		public static CountryCode Tkl {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TKL.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TKM")]
		public static CountryCode Tkm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TKM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TLS")]
		public static CountryCode Tls {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TLS.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TON")]
		public static CountryCode Ton {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TON.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TTO")]
		public static CountryCode Tto {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TTO.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TUN")]
		public static CountryCode Tun {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TUN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TUR")]
		public static CountryCode Tur {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TUR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TUV")]
		public static CountryCode Tuv {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TUV.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TWN")]
		public static CountryCode Twn {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TWN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TZA")]
		public static CountryCode Tza {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("TZA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UGA")]
		public static CountryCode Uga {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("UGA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UKR")]
		public static CountryCode Ukr {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("UKR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UMI")]
		public static CountryCode Umi {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("UMI.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("URY")]
		public static CountryCode Ury {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("URY.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This property and ValueOf("USA") reach the same Java constant by different routes. The
		/// property reads the static field directly, while ValueOf calls the Java method that looks
		/// the constant up by its name string.
		/// </summary>
		[Register ("USA")]
		public static CountryCode Usa {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("USA.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UZB")]
		public static CountryCode Uzb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("UZB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Unlike the constant properties, Value is an instance property bound to the Java int
		/// field named value on the constant it is called on. It sits between Uzb and Vat because
		/// the entries are in case-insensitive alphabetical order, and that placement has no effect
		/// on the Java side.
		/// </summary>
		[Register ("value")]
		public int Value {
			get { return _members.InstanceFields.GetInt32Value ("value.I", this); }
			// The setter writes straight into the Java field of this enum constant. Java holds
			// only one instance per constant, so a write made through any wrapper of, say, Deu is
			// seen by every later reader of Deu, Java or managed, until it is written again.
			set { _members.InstanceFields.SetValue ("value.I", this, value); }
		}

		/// <summary>
		/// The static constant pattern resumes after Value. The order of blocks in this source has
		/// no bearing on Java ordinals: Values returns constants in the order the Java class
		/// declares them.
		/// </summary>
		[Register ("VAT")]
		public static CountryCode Vat {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("VAT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VCT")]
		public static CountryCode Vct {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("VCT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VEN")]
		public static CountryCode Ven {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("VEN.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VGB")]
		public static CountryCode Vgb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("VGB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VIR")]
		public static CountryCode Vir {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("VIR.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VNM")]
		public static CountryCode Vnm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("VNM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("VUT")]
		public static CountryCode Vut {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("VUT.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WLF")]
		public static CountryCode Wlf {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("WLF.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WSM")]
		public static CountryCode Wsm {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("WSM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("YEM")]
		public static CountryCode Yem {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("YEM.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ZAF")]
		public static CountryCode Zaf {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ZAF.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ZMB")]
		public static CountryCode Zmb {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ZMB.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Last constant property. A constant that exists only in the Java class has no property
		/// here, but Values and ValueOf still return it, because they ask the Java class directly
		/// and wrap whatever it hands back as a CountryCode.
		/// </summary>
		[Register ("ZWE")]
		public static CountryCode Zwe {
			get {
				return Java.Lang.Object.GetObject<CountryCode>(_members.StaticFields.GetObjectValue ("ZWE.Lcom/here/sdk/core/CountryCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the raw JNI handle of the Java class held by _members, the same handle that
		/// ThresholdClass returns. The handle stays owned by _members for the life of the type, so
		/// callers can use it for JNI class checks or calls but must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The two attributes hide this member from the debugger's variable view and from editor
		/// completion. Returning the shared _members lets the runtime and inherited base-class code
		/// see the same class and type pairing that this class's own members use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares an object's managed type with ThresholdType to decide whether an
		/// inherited Java method is called virtually or non-virtually on ThresholdClass. Because
		/// this class is sealed and reports its own type, every instance matches and takes the
		/// ordinary virtual path.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reads the class handle through the same JniPeerType as class_ref, so the two always
			// return the same value.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was built with, which is CountryCode itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle constructor the runtime calls when it wraps an existing Java object, as GetObject
		/// does in the getters and in ValueOf. The transfer argument says what happens to the
		/// passed reference, and TransferLocalRef, used throughout this class, means the local
		/// reference is released once the peer holds its own. Being internal, this constructor
		/// cannot be called from other assemblies, so outside code gets instances only through the
		/// static members.
		/// </summary>
		internal CountryCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Register records the Java method name together with its JNI signature: one
		/// java.lang.String argument, returning a CountryCode.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/CountryCode;", "")]
		public static unsafe CountryCode ValueOf (string p0)
		{
			// JNIEnv.NewString copies p0 into a new Java string and returns a local reference to
			// it. The finally block deletes that reference whether valueOf returns or throws, so
			// repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// stackalloc reserves stack space for exactly one JNI argument, matching the
				// single String parameter in the signature. The space needs no freeing and is
				// valid only until this method returns, which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static Java valueOf, which matches p0 against constant names exactly.
				// For example, ValueOf("DEU") returns the constant that Deu reads, while
				// ValueOf("Deu") or ValueOf("value") matches no constant, and the Java
				// IllegalArgumentException surfaces as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/CountryCode;", __args);
				// The returned local reference goes to GetObject with TransferLocalRef, so it is
				// released once the managed peer is found or created. The result wraps the same
				// Java object that the matching static property returns.
				return global::Java.Lang.Object.GetObject<CountryCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only after the return expression has been fully evaluated, so the Java
				// string stays alive for the whole Java call and is still deleted when valueOf
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Calls the static Java values method with no arguments, hence the null argument pointer
		/// below. Java returns a new array of every constant in declaration order, so index i holds
		/// the constant whose Ordinal() is i.
		/// </summary>
		[Register ("values", "()[Lcom/here/sdk/core/CountryCode;", "")]
		public static unsafe CountryCode[] Values ()
		{
			// JNIEnv.GetArray copies the Java array into a new managed CountryCode array, wrapping
			// each element as a peer, and TransferLocalRef releases the Java array reference
			// afterwards. The managed array is a separate copy: changing its slots does not affect
			// Java, and each call builds a fresh array through JNI, so a caller reading it often
			// can keep one result.
			return (CountryCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/CountryCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (CountryCode));
		}
	}
}

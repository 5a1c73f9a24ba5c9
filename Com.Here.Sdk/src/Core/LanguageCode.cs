/*
 * Exposes a fixed set of language constants that live in a Java enum as C# objects, reading each
 * one across JNI on demand. Every static property goes through the shared `_members` table to read
 * a named static field and wraps the returned reference as a managed `LanguageCode`. `Value` reads
 * and writes the constant's integer field on the Java side. `ValueOf` and `Values` call the enum's
 * static Java methods by name and signature. No state is kept here beyond `_members`, so every
 * access crosses into the JVM again.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Core {
	/// <summary>
	/// <para>Codes of available localization languages.</para>
	/// </summary>
	/// <java-name>com/here/sdk/core/LanguageCode</java-name>
	[global::Android.Runtime.Register ("com/here/sdk/core/LanguageCode", DoNotGenerateAcw=true)]
	public sealed class LanguageCode : global::Java.Lang.Enum {

		/// <summary>
		/// The attribute keeps the Java field name next to the C# name, and the binding runtime
		/// uses it to map one to the other. The same pairing repeats for every constant below.
		/// </summary>
		[Register ("AF_ZA")]
		public static global::Com.Here.Sdk.Core.LanguageCode AfZa {
			// Nothing is cached on the C# side, so each read of this property makes a fresh JNI
			// static-field read. Code that uses a constant many times in a loop can store the
			// result in a local variable to avoid paying that cost on every pass.
			get {
				// The key splits at the dot. `AF_ZA` is the Java field name, and
				// `Lcom/here/sdk/core/LanguageCode;` is its JNI type descriptor. `GetObjectValue`
				// returns a local reference to the field's object, `.Handle` unwraps it to a raw
				// pointer, and `GetObject` produces the managed wrapper. `TransferLocalRef` hands
				// that local reference to the wrapper, which releases it, so repeated reads do not
				// fill the thread's local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("AF_ZA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This getter and every constant getter after it follow the same three steps as `AfZa`,
		/// and only the key string changes. Adding a constant takes three names that must match:
		/// the `Register` name, the C# property name and the field-name part of the key. If the key
		/// is wrong, the failure shows up only when the getter first runs, not at build time.
		/// </summary>
		[Register ("AM_ET")]
		public static global::Com.Here.Sdk.Core.LanguageCode AmEt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("AM_ET.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AR_SA")]
		public static global::Com.Here.Sdk.Core.LanguageCode ArSa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("AR_SA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("AS_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode AsIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("AS_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Multi-segment Java names such as `AZ_LATN_AZ` become one PascalCase C# name
		/// (`AzLatnAz`), while the lookup key keeps the underscores exactly as the Java field
		/// spells them.
		/// </summary>
		[Register ("AZ_LATN_AZ")]
		public static global::Com.Here.Sdk.Core.LanguageCode AzLatnAz {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("AZ_LATN_AZ.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BE_BY")]
		public static global::Com.Here.Sdk.Core.LanguageCode BeBy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("BE_BY.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BG_BG")]
		public static global::Com.Here.Sdk.Core.LanguageCode BgBg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("BG_BG.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BN_BD")]
		public static global::Com.Here.Sdk.Core.LanguageCode BnBd {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("BN_BD.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BN_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode BnIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("BN_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BS_LATN_BA")]
		public static global::Com.Here.Sdk.Core.LanguageCode BsLatnBa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("BS_LATN_BA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// `CAT_ES` and `CA_ES` (next property) are separate Java fields with separate keys, so
		/// `CatEs` and `CaEs` return different constants. They differ by one letter in both the C#
		/// name and the key, so any edit must keep each key on its own property.
		/// </summary>
		[Register ("CAT_ES")]
		public static global::Com.Here.Sdk.Core.LanguageCode CatEs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("CAT_ES.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CA_ES")]
		public static global::Com.Here.Sdk.Core.LanguageCode CaEs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("CA_ES.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CS_CZ")]
		public static global::Com.Here.Sdk.Core.LanguageCode CsCz {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("CS_CZ.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CY_GB")]
		public static global::Com.Here.Sdk.Core.LanguageCode CyGb {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("CY_GB.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DA_DK")]
		public static global::Com.Here.Sdk.Core.LanguageCode DaDk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("DA_DK.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DE_DE")]
		public static global::Com.Here.Sdk.Core.LanguageCode DeDe {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("DE_DE.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EL_GR")]
		public static global::Com.Here.Sdk.Core.LanguageCode ElGr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("EL_GR.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EN_GB")]
		public static global::Com.Here.Sdk.Core.LanguageCode EnGb {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("EN_GB.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// `ValueOf` expects the Java field name, not the C# property name. For example,
		/// `ValueOf("EN_US")` yields the constant this getter reads, while `ValueOf("EnUs")` names
		/// no field.
		/// </summary>
		[Register ("EN_US")]
		public static global::Com.Here.Sdk.Core.LanguageCode EnUs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("EN_US.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ES_ES")]
		public static global::Com.Here.Sdk.Core.LanguageCode EsEs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ES_ES.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ES_MX")]
		public static global::Com.Here.Sdk.Core.LanguageCode EsMx {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ES_MX.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ET_EE")]
		public static global::Com.Here.Sdk.Core.LanguageCode EtEe {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ET_EE.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("EU_ES")]
		public static global::Com.Here.Sdk.Core.LanguageCode EuEs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("EU_ES.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FA_IR")]
		public static global::Com.Here.Sdk.Core.LanguageCode FaIr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("FA_IR.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FIL_PH")]
		public static global::Com.Here.Sdk.Core.LanguageCode FilPh {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("FIL_PH.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FI_FI")]
		public static global::Com.Here.Sdk.Core.LanguageCode FiFi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("FI_FI.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FR_CA")]
		public static global::Com.Here.Sdk.Core.LanguageCode FrCa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("FR_CA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FR_FR")]
		public static global::Com.Here.Sdk.Core.LanguageCode FrFr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("FR_FR.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GA_IE")]
		public static global::Com.Here.Sdk.Core.LanguageCode GaIe {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("GA_IE.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GD_LATN_GB")]
		public static global::Com.Here.Sdk.Core.LanguageCode GdLatnGb {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("GD_LATN_GB.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GL_ES")]
		public static global::Com.Here.Sdk.Core.LanguageCode GlEs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("GL_ES.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GU_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode GuIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("GU_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HA_LATN_NG")]
		public static global::Com.Here.Sdk.Core.LanguageCode HaLatnNg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("HA_LATN_NG.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HE_IL")]
		public static global::Com.Here.Sdk.Core.LanguageCode HeIl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("HE_IL.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HI_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode HiIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("HI_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HR_HR")]
		public static global::Com.Here.Sdk.Core.LanguageCode HrHr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("HR_HR.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HU_HU")]
		public static global::Com.Here.Sdk.Core.LanguageCode HuHu {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("HU_HU.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HY_AM")]
		public static global::Com.Here.Sdk.Core.LanguageCode HyAm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("HY_AM.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ID_ID")]
		public static global::Com.Here.Sdk.Core.LanguageCode IdId {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ID_ID.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IG_LATN_NG")]
		public static global::Com.Here.Sdk.Core.LanguageCode IgLatnNg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("IG_LATN_NG.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IS_IS")]
		public static global::Com.Here.Sdk.Core.LanguageCode IsIs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("IS_IS.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IT_IT")]
		public static global::Com.Here.Sdk.Core.LanguageCode ItIt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("IT_IT.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("JA_JP")]
		public static global::Com.Here.Sdk.Core.LanguageCode JaJp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("JA_JP.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KA_GE")]
		public static global::Com.Here.Sdk.Core.LanguageCode KaGe {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("KA_GE.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KK_KZ")]
		public static global::Com.Here.Sdk.Core.LanguageCode KkKz {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("KK_KZ.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KM_KH")]
		public static global::Com.Here.Sdk.Core.LanguageCode KmKh {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("KM_KH.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KN_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode KnIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("KN_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KOK_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode KokIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("KOK_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KO_KR")]
		public static global::Com.Here.Sdk.Core.LanguageCode KoKr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("KO_KR.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Some keys, such as `KU_ARAB`, have only two segments and no trailing region part. They
		/// are looked up in exactly the same way, because the key is matched as a whole name.
		/// </summary>
		[Register ("KU_ARAB")]
		public static global::Com.Here.Sdk.Core.LanguageCode KuArab {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("KU_ARAB.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("KY_CYRL_KG")]
		public static global::Com.Here.Sdk.Core.LanguageCode KyCyrlKg {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("KY_CYRL_KG.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LB_LU")]
		public static global::Com.Here.Sdk.Core.LanguageCode LbLu {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("LB_LU.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LT_LT")]
		public static global::Com.Here.Sdk.Core.LanguageCode LtLt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("LT_LT.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LV_LV")]
		public static global::Com.Here.Sdk.Core.LanguageCode LvLv {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("LV_LV.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MI_LATN_NZ")]
		public static global::Com.Here.Sdk.Core.LanguageCode MiLatnNz {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("MI_LATN_NZ.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MK_MK")]
		public static global::Com.Here.Sdk.Core.LanguageCode MkMk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("MK_MK.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ML_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode MlIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ML_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MN_CYRL_MN")]
		public static global::Com.Here.Sdk.Core.LanguageCode MnCyrlMn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("MN_CYRL_MN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MR_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode MrIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("MR_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MS_MY")]
		public static global::Com.Here.Sdk.Core.LanguageCode MsMy {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("MS_MY.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MT_MT")]
		public static global::Com.Here.Sdk.Core.LanguageCode MtMt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("MT_MT.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NB_NO")]
		public static global::Com.Here.Sdk.Core.LanguageCode NbNo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("NB_NO.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NE_NP")]
		public static global::Com.Here.Sdk.Core.LanguageCode NeNp {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("NE_NP.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NL_NL")]
		public static global::Com.Here.Sdk.Core.LanguageCode NlNl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("NL_NL.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NN_NO")]
		public static global::Com.Here.Sdk.Core.LanguageCode NnNo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("NN_NO.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NSO_ZA")]
		public static global::Com.Here.Sdk.Core.LanguageCode NsoZa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("NSO_ZA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OR_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode OrIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("OR_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PA_ARAB")]
		public static global::Com.Here.Sdk.Core.LanguageCode PaArab {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("PA_ARAB.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PA_GURU")]
		public static global::Com.Here.Sdk.Core.LanguageCode PaGuru {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("PA_GURU.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PL_PL")]
		public static global::Com.Here.Sdk.Core.LanguageCode PlPl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("PL_PL.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRS_ARAB_AF")]
		public static global::Com.Here.Sdk.Core.LanguageCode PrsArabAf {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("PRS_ARAB_AF.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PT_BR")]
		public static global::Com.Here.Sdk.Core.LanguageCode PtBr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("PT_BR.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PT_PT")]
		public static global::Com.Here.Sdk.Core.LanguageCode PtPt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("PT_PT.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QUC_LATN_GT")]
		public static global::Com.Here.Sdk.Core.LanguageCode QucLatnGt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("QUC_LATN_GT.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("QU_LATN_PE")]
		public static global::Com.Here.Sdk.Core.LanguageCode QuLatnPe {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("QU_LATN_PE.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RO_RO")]
		public static global::Com.Here.Sdk.Core.LanguageCode RoRo {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("RO_RO.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RU_RU")]
		public static global::Com.Here.Sdk.Core.LanguageCode RuRu {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("RU_RU.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RW_RW")]
		public static global::Com.Here.Sdk.Core.LanguageCode RwRw {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("RW_RW.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SD_ARAB")]
		public static global::Com.Here.Sdk.Core.LanguageCode SdArab {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SD_ARAB.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SI_LK")]
		public static global::Com.Here.Sdk.Core.LanguageCode SiLk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SI_LK.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SK_SK")]
		public static global::Com.Here.Sdk.Core.LanguageCode SkSk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SK_SK.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SL_SI")]
		public static global::Com.Here.Sdk.Core.LanguageCode SlSi {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SL_SI.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SQ_AL")]
		public static global::Com.Here.Sdk.Core.LanguageCode SqAl {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SQ_AL.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SR_CYRL_BA")]
		public static global::Com.Here.Sdk.Core.LanguageCode SrCyrlBa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SR_CYRL_BA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SR_CYRL_RS")]
		public static global::Com.Here.Sdk.Core.LanguageCode SrCyrlRs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SR_CYRL_RS.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SR_LATN_RS")]
		public static global::Com.Here.Sdk.Core.LanguageCode SrLatnRs {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SR_LATN_RS.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SV_SE")]
		public static global::Com.Here.Sdk.Core.LanguageCode SvSe {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SV_SE.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// For single-segment names such as `SW`, the C# name is just the capitalised word (`Sw`),
		/// and the dot in the key still separates the field name from its type descriptor.
		/// </summary>
		[Register ("SW")]
		public static global::Com.Here.Sdk.Core.LanguageCode Sw {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("SW.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TA")]
		public static global::Com.Here.Sdk.Core.LanguageCode Ta {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TE_IN")]
		public static global::Com.Here.Sdk.Core.LanguageCode TeIn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TE_IN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TG_CYRL_TJ")]
		public static global::Com.Here.Sdk.Core.LanguageCode TgCyrlTj {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TG_CYRL_TJ.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TH_TH")]
		public static global::Com.Here.Sdk.Core.LanguageCode ThTh {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TH_TH.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TI_ET")]
		public static global::Com.Here.Sdk.Core.LanguageCode TiEt {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TI_ET.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TK_LATN_TM")]
		public static global::Com.Here.Sdk.Core.LanguageCode TkLatnTm {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TK_LATN_TM.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TN")]
		public static global::Com.Here.Sdk.Core.LanguageCode Tn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TR_TR")]
		public static global::Com.Here.Sdk.Core.LanguageCode TrTr {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TR_TR.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TT_CYRL_RU")]
		public static global::Com.Here.Sdk.Core.LanguageCode TtCyrlRu {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("TT_CYRL_RU.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UG_ARAB")]
		public static global::Com.Here.Sdk.Core.LanguageCode UgArab {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("UG_ARAB.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UK_UA")]
		public static global::Com.Here.Sdk.Core.LanguageCode UkUa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("UK_UA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UR")]
		public static global::Com.Here.Sdk.Core.LanguageCode Ur {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("UR.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UZ_CYRL_UZ")]
		public static global::Com.Here.Sdk.Core.LanguageCode UzCyrlUz {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("UZ_CYRL_UZ.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("UZ_LATN_UZ")]
		public static global::Com.Here.Sdk.Core.LanguageCode UzLatnUz {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("UZ_LATN_UZ.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>value</java-name>
		[Register ("value")]
		public int Value {
			// This reads the `int` instance field `value` from this object's Java peer. The `I`
			// after the dot is the JNI descriptor for `int`, and passing `this` supplies the
			// instance handle. The code here defines nothing about what the numbers mean, so they
			// should not be treated as an index into `Values()` or as the enum's ordinal.
			get {
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			// This writes straight into the Java field, and nothing checks the range. A Java enum
			// constant is one shared object in the JVM, so a new value set through any wrapper is
			// seen by every holder of the same constant, including Java code.
			set {
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}

		/// <summary>
		/// The constants resume after `Value`. Where a member sits in the class has no effect on
		/// lookup, because each getter finds its field by the key string alone.
		/// </summary>
		[Register ("VI_VN")]
		public static global::Com.Here.Sdk.Core.LanguageCode ViVn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("VI_VN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("WO_LATN")]
		public static global::Com.Here.Sdk.Core.LanguageCode WoLatn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("WO_LATN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("XH")]
		public static global::Com.Here.Sdk.Core.LanguageCode Xh {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("XH.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("YO_LATN")]
		public static global::Com.Here.Sdk.Core.LanguageCode YoLatn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("YO_LATN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ZH_CN")]
		public static global::Com.Here.Sdk.Core.LanguageCode ZhCn {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ZH_CN.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ZH_HK")]
		public static global::Com.Here.Sdk.Core.LanguageCode ZhHk {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ZH_HK.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ZH_TW")]
		public static global::Com.Here.Sdk.Core.LanguageCode ZhTw {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ZH_TW.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the last constant getter. Like the others, it returns whatever object the Java
		/// field holds at the time of the call.
		/// </summary>
		[Register ("ZU_ZA")]
		public static global::Com.Here.Sdk.Core.LanguageCode ZuZa {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.StaticFields.GetObjectValue ("ZU_ZA.Lcom/here/sdk/core/LanguageCode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// This returns the raw JNI class handle held by `_members`, the same value
		/// `ThresholdClass` gives. It is a borrowed handle, so callers use it as-is and do not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table is built when the type initialises, pairing the JNI class name with the
		/// managed type. Every field read, field write and static call in this class looks up its
		/// target in this table by a name-and-signature string, so each of those strings must match
		/// the Java declaration exactly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field offers binding metadata and field existence, which will used in the future.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/LanguageCode", typeof (LanguageCode));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This exposes the same `_members` table to the `Java.Lang.Object` base class, so
			// operations the base performs on this object use this class's JNI metadata rather
			// than a parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This reports the Java class this binding covers. It comes from the same peer type as
			// `class_ref`.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This reports the managed type paired with `ThresholdClass`. Together they tell the
			// base class which Java class and C# type this binding stands for.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps an existing Java reference, for example
		/// when `GetObject` in the getters needs a new wrapper. `transfer` tells the base class
		/// whether to take over the handle or leave it to the caller. There is no public
		/// constructor, so instances only come from objects that already exist on the Java side.
		/// </summary>
		internal LanguageCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core']/class[@name='LanguageCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/LanguageCode;", "")]
		public static unsafe global::Com.Here.Sdk.Core.LanguageCode ValueOf (string p0)
		{
			// The id joins the method name to its JNI signature, which takes one `String` and
			// returns a `LanguageCode`. If either part does not match the Java method exactly, the
			// static-method lookup fails when this method is called.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/LanguageCode;";
			// This turns the C# string into a new Java string and returns a local reference to it.
			// That reference is not owned by any wrapper, which is why the `finally` block deletes
			// it by hand.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument slot lives on the stack and is freed when the method
				// returns, so no heap allocation or pinning is needed. This pointer use is the
				// reason the method is marked `unsafe`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java `valueOf` of an enum matches the exact, case-sensitive constant name.
				// `"EN_US"` returns that constant, while an unknown name such as `"en_us"` makes
				// the Java call throw instead of returning null, and that exception surfaces on
				// the managed side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// `TransferLocalRef` gives the returned reference to the new wrapper, in the same
				// way the constant getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether or not the call threw, so the string's local reference is
				// released on both paths. Without it, repeated calls on a long-running thread
				// would keep adding local references to that thread's limited table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core']/class[@name='LanguageCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/core/LanguageCode;", "")]
		public static unsafe global::Com.Here.Sdk.Core.LanguageCode[] Values ()
		{
			// The signature names a method with no parameters that returns an array of
			// `LanguageCode`. It must match the Java declaration exactly, just as the `valueOf` id
			// must.
			const string __id = "values.()[Lcom/here/sdk/core/LanguageCode;";
			// Because the method has no parameters, `null` is passed as the argument pointer.
			// `GetArray` copies the Java array into a managed `LanguageCode[]` and wraps each
			// element. `TransferLocalRef` releases the array reference afterwards. Java's enum
			// `values()` returns a fresh array on every call, so changing the returned array does
			// not affect later calls, and elements come in the Java declaration order.
			return (global::Com.Here.Sdk.Core.LanguageCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.LanguageCode));
		}

	}
}

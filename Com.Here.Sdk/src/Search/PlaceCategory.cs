using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Search
{
	/// <summary>
	/// <para>A data type to encapsulate place category information.</para>
	/// </summary>
	/// <related android-name="com.here.sdk.search.Place" />
	/// <related android-name="com.here.sdk.search.SearchOptions" />
	/// <related android-name="com.here.sdk.search.ErrorCode" />
	/// <since version="3.20" />
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceCategory", DoNotGenerateAcw=true)]
	public sealed partial class PlaceCategory : NativeBase {
		/// <summary>
		/// <para>A category ID for all accommodation.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("ACCOMODATION")]
		public const string Accomodation = "500";

		/// <summary>
		/// <para>A category ID for a hotel or a motel.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("ACCOMODATION_HOTEL_MOTEL")]
		public const string AccomodationHotelMotel = "500-5000";

		/// <summary>
		/// <para>A category ID for lodging.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("ACCOMODATION_LODGING")]
		public const string AccomodationLodging = "500-5100";

		/// <summary>
		/// <para>A category ID for all areas and buildings (outdoor and density).</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("AREAS_AND_BUILDINGS")]
		public const string AreasAndBuildings = "900";

		/// <summary>
		/// <para>A category ID for outdoor complex.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("AREAS_AND_BUILDINGS_OUTDOOR_COMPLEX")]
		public const string AreasAndBuildingsOutdoorComplex = "900-9200";

		/// <summary>
		/// <para>A category ID for residential or office buildings.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("AREAS_AND_BUILDINGS_RESIDENTAL_OFFICE")]
		public const string AreasAndBuildingsResidentalOffice = "900-9300";

		/// <summary>
		/// <para>A category ID for business and commercial services.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_COMMERCIAL_SERVICES")]
		public const string BusinessAndCommercialServices = "700-7200";

		/// <summary>
		/// <para>A category ID for business and consumer services.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_CONSUMER_SERVICES")]
		public const string BusinessAndConsumerServices = "700-7400";

		/// <summary>
		/// <para>A category ID for business and services.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES")]
		public const string BusinessAndServices = "700";

		/// <summary>
		/// <para>A category ID for an ATM.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_ATM")]
		public const string BusinessAndServicesAtm = "700-7010";

		/// <summary>
		/// <para>A category ID for all banking operations.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_BANKING")]
		public const string BusinessAndServicesBanking = "700-7000";

		/// <summary>
		/// <para>A category ID for a car dealership.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_CAR_DEALER_SALES")]
		public const string BusinessAndServicesCarDealerSales = "700-7800";

		/// <summary>
		/// <para>A category ID for a car rental.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_CAR_RENTAL")]
		public const string BusinessAndServicesCarRental = "700-7851";

		/// <summary>
		/// <para>A category ID for all car repair services.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_CAR_REPAIR_SERVICES")]
		public const string BusinessAndServicesCarRepairServices = "700-7850";

		/// <summary>
		/// <para>A category ID for all communication media.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_COMMUNICATION_MEDIA")]
		public const string BusinessAndServicesCommunicationMedia = "700-7100";

		/// <summary>
		/// <para>A category ID for a fueling station.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_FUELING_STATION")]
		public const string BusinessAndServicesFuelingStation = "700-7600";

		/// <summary>
		/// <para>A category ID for all industrial and construction businesses.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_INDUSTRY")]
		public const string BusinessAndServicesIndustry = "700-7250";

		/// <summary>
		/// <para>A category ID for all types of money transfers.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_MONEY_CASH")]
		public const string BusinessAndServicesMoneyCash = "700-7050";

		/// <summary>
		/// <para>A category ID for all police, fire and emergency departments.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_POLICE_FIRE_EMERGENCY")]
		public const string BusinessAndServicesPoliceFireEmergency = "700-7300";

		/// <summary>
		/// <para>A category ID for a post office.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_POST_OFFICE")]
		public const string BusinessAndServicesPostOffice = "700-7450";

		/// <summary>
		/// <para>A category ID for a tourist information.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_TOURIST_INFORMATION")]
		public const string BusinessAndServicesTouristInformation = "700-7460";

		/// <summary>
		/// <para>A category ID for all truck and semi dealerships.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("BUSINESS_AND_SERVICES_TRUCK_SEMI_DEALER")]
		public const string BusinessAndServicesTruckSemiDealer = "700-7900";

		/// <summary>
		/// <para>A category ID for all eat and drink places.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("EAT_AND_DRINK")]
		public const string EatAndDrink = "100";

		/// <summary>
		/// <para>A category ID for all coffee and tea shop.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("EAT_AND_DRINK_COFFEE_TEA")]
		public const string EatAndDrinkCoffeeTea = "100-1100";

		/// <summary>
		/// <para>A category ID for all restaurants.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("EAT_AND_DRINK_RESTAURANT")]
		public const string EatAndDrinkRestaurant = "100-1000";

		/// <summary>
		/// <para>A category ID for all facilities.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES")]
		public const string Facilities = "800";

		/// <summary>
		/// <para>A category ID for all education service centers.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES_EDUCATION")]
		public const string FacilitiesEducation = "800-8200";

		/// <summary>
		/// <para>A category ID for all event spaces.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES_EVENT_SPACES")]
		public const string FacilitiesEventSpaces = "800-8400";

		/// <summary>
		/// <para>A category ID for all government and community service centers.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES_GOVERNMENT_COMMUNITTY")]
		public const string FacilitiesGovernmentCommunitty = "800-8100";

		/// <summary>
		/// <para>A category ID for all health and medical centers.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES_HOSPITAL_HEALTHCARE")]
		public const string FacilitiesHospitalHealthcare = "800-8000";

		/// <summary>
		/// <para>A category ID for all libraries.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES_LIBRARY")]
		public const string FacilitiesLibrary = "800-8300";

		/// <summary>
		/// <para>A category ID for other facilities.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES_OTHER")]
		public const string FacilitiesOther = "800-8700";

		/// <summary>
		/// <para>A category ID for all parking facilities.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES_PARKING")]
		public const string FacilitiesParking = "800-8500";

		/// <summary>
		/// <para>A category ID for all sport facilities.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("FACILITIES_VENUE_SPORTS")]
		public const string FacilitiesVenueSports = "800-8600";

		/// <summary>
		/// <para>A category ID for all cinemas.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("GOING_OUT_CINEMA")]
		public const string GoingOutCinema = "200-2100";

		/// <summary>
		/// <para>A category ID for all entertainment sites.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("GOING_OUT_ENTERTAINMENT")]
		public const string GoingOutEntertainment = "200";

		/// <summary>
		/// <para>A category ID for all gambling, a lottery, or betting locations.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("GOING_OUT_GAMBLING_LOTTERY_BETTING")]
		public const string GoingOutGamblingLotteryBetting = "200-2300";

		/// <summary>
		/// <para>A category ID for nightlife.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("GOING_OUT_NIGHTLIFE")]
		public const string GoingOutNightlife = "200-2000";

		/// <summary>
		/// <para>A category ID for all theatre and music.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("GOING_OUT_THEATRE_MUSIC_CULTURE")]
		public const string GoingOutTheatreMusicCulture = "200-2200";

		/// <summary>
		/// <para>A category ID for leisure and outdoor.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("LEISURE_AND_OUTDOOR")]
		public const string LeisureAndOutdoor = "550";

		/// <summary>
		/// <para>A category ID for other leisure and outdoor.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("LEISURE_OTHER")]
		public const string LeisureOther = "550-5520";

		/// <summary>
		/// <para>A category ID for all outdoor recreations.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("LEISURE_OUTDOOR_RECREATION")]
		public const string LeisureOutdoorRecreation = "550-5510";

		/// <summary>
		/// <para>A category ID for all natural and geographical sites.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL")]
		public const string NaturalAndGeographical = "350";

		/// <summary>
		/// <para>A category ID for all body of water.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_BODY_OF_WATER")]
		public const string NaturalAndGeographicalBodyOfWater = "350-3500";

		/// <summary>
		/// <para>A category ID for all forest, health or other vegetation.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_FOREST_HEALTH_OTHER_VEGETATION")]
		public const string NaturalAndGeographicalForestHealthOtherVegetation = "350-3522";

		/// <summary>
		/// <para>A category ID for all mountains or hills.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_MOUNTAIN_OR_HILL")]
		public const string NaturalAndGeographicalMountainOrHill = "350-3510";

		/// <summary>
		/// <para>A category ID for other natural and geographical site.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_OTHER")]
		public const string NaturalAndGeographicalOther = "350-3550";

		/// <summary>
		/// <para>A category ID for geographical underwater feature.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("NATURAL_AND_GEOGRAPHICAL_UNDERSEA_FEATURE")]
		public const string NaturalAndGeographicalUnderseaFeature = "350-3520";

		/// <summary>
		/// <para>A category ID for all shopping.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING")]
		public const string Shopping = "600";

		/// <summary>
		/// <para>A category ID for all bookstores.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_BOOKSTORE")]
		public const string ShoppingBookstore = "600-6700";

		/// <summary>
		/// <para>A category ID for all clothings and accessories.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_CLOTHING_AND_ACCESORIES")]
		public const string ShoppingClothingAndAccesories = "600-6800";

		/// <summary>
		/// <para>A category ID for all consumer goods.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_CONSUMER_GOODS")]
		public const string ShoppingConsumerGoods = "600-6900";

		/// <summary>
		/// <para>A category ID for a convenience store.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_CONVENIENCE_STORE")]
		public const string ShoppingConvenienceStore = "600-6000";

		/// <summary>
		/// <para>A category ID for all department stores.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_DEPARTMENT_STORE")]
		public const string ShoppingDepartmentStore = "600-6200";

		/// <summary>
		/// <para>A category ID for all drugstore and pharmacies.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_DRUGSTORE_PHARMACY")]
		public const string ShoppingDrugstorePharmacy = "600-6400";

		/// <summary>
		/// <para>A category ID for electronics retail.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_ELECTRONICS")]
		public const string ShoppingElectronics = "600-6500";

		/// <summary>
		/// <para>A category ID for all food and drink shopping.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_FOOD_AND_DRINK")]
		public const string ShoppingFoodAndDrink = "600-6300";

		/// <summary>
		/// <para>A category ID for all hair and beauty services.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_HAIR_AND_BEAUTY")]
		public const string ShoppingHairAndBeauty = "600-6950";

		/// <summary>
		/// <para>A category ID for all hardware stores.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_HARDWARE_HOUSE_GARDEN")]
		public const string ShoppingHardwareHouseGarden = "600-6600";

		/// <summary>
		/// <para>A category ID for all malls and shopping centers.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SHOPPING_MALL_COMPLEX")]
		public const string ShoppingMallComplex = "600-6100";

		/// <summary>
		/// <para>A category ID for all sights and museums.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SIGHTS_AND_MUSEUMS")]
		public const string SightsAndMuseums = "300";

		/// <summary>
		/// <para>A category ID for attractions and tourist sights.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SIGHTS_LANDMARK_ATTACTION")]
		public const string SightsLandmarkAttaction = "300-3000";

		/// <summary>
		/// <para>A category ID for all museum gallaries.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SIGHTS_MUSEUM")]
		public const string SightsMuseum = "300-3100";

		/// <summary>
		/// <para>A category ID for all religious places.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("SIGHTS_RELIGIOUS_PLACE")]
		public const string SightsReligiousPlace = "300-3200";

		/// <summary>
		/// <para>A category ID for all transportation.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("TRANSPORT")]
		public const string Transport = "400";

		/// <summary>
		/// <para>A category ID for all airport.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("TRANSPORT_AIRPORT")]
		public const string TransportAirport = "400-4000";

		/// <summary>
		/// <para>A category ID for all cargo carriers.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("TRANSPORT_CARGO")]
		public const string TransportCargo = "400-4200";

		/// <summary>
		/// <para>A category ID for all public transportation.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("TRANSPORT_PUBLIC")]
		public const string TransportPublic = "400-4100";

		/// <summary>
		/// <para>A category ID for all rest areas.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("TRANSPORT_REST_AREA")]
		public const string TransportRestArea = "400-4300";

		/// <summary>
		/// Handle of the Java class com/here/sdk/search/PlaceCategory. The "new" hides the base
		/// type's class_ref so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All instance calls and the constructor resolve through this table. Returning it keeps
		/// base-class helpers bound to PlaceCategory rather than a parent class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic type can't be statically determined.", Justification = "Type is preserved by the Java(TM)Implementor and surfaced via JniPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType come from the same _members, so the runtime sees a
			// Java class and a managed type that match.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java PlaceCategory. The transfer value decides
		/// whether the wrapper owns and later releases the reference.
		/// </summary>
		internal PlaceCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/constructor[@name='PlaceCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PlaceCategory (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is non-zero only when a Java peer is already bound to this object.
			// Returning early avoids creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference for the id string, released in finally whether or not construction
			// throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Allocates the Java object. The managed type is passed so the runtime can tell
				// this exact class apart from a subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((global::System.Object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// anything the constructor calls back into finds this wrapper already bound.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments that were used
				// to allocate the object.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java constructor has already run, so the temporary string reference is no
				// longer needed here.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// <para>Gets the Category ID. Following are the category ID formats:</para>
		/// <list type="bullet">
		/// <item>
		/// <term><c><c>[RESTAURANT_ID]</c></c></term>
		/// <description>: A single category ID.</description>
		/// </item>
		/// <item>
		/// <term><c><c>[EAT_AND_DRINK_ID]-[RESTAURANT_ID]</c></c></term>
		/// <description>: A sub category with a hyphen as a
		/// delimiter.</description>
		/// </item>
		/// </list>
		/// </summary>
		/// <returns>The category ID.</returns>
		/// <since version="3.20" />
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				// Ids follow the constants above. A top-level id looks like "500", and a child id
				// looks like "500-5000", where the part before the hyphen is the parent's id.
				const string __id = "getId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __rcst = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>
		/// <para>Getter for category name.</para>
		/// </summary>
		/// <returns>The category name.</returns>
		/// <since version="3.20" />
		public unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceCategory']/method[@name='getName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "")]
			get {
				// Read from the Java object on every access and not cached on the managed side.
				const string __id = "getName.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __rcst = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>
		/// Cached per-type member table. The class name must match the Java class, or every lookup
		/// above fails when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceCategory", typeof (PlaceCategory));


	}
}

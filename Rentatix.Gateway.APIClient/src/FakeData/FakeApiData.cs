/*
 * Builds an in-memory data set of stores, social links, customers, a service catalogue and a
 * calculation matrix. The data is handed out through one shared instance or through independent
 * instances made with new. The constructor assembles each set as a list, turns the lists into
 * dictionaries keyed by store number or by email, and then points the public properties at those
 * same dictionaries and models. GetStoreInformation reads the Stores property at call time, so
 * later lookups see any edits made through the properties. Values taken from the clock or a new
 * GUID stay fixed until DisposeInstance clears the shared instance and the next Instance read
 * rebuilds it.
 */
using Rentatix.Definitions.Models.Accounts;
using Rentatix.Definitions.Models.Stores;
using Rentatix.Definitions.Models.StoreLocator;
using Rentatix.Gateway.APIClient.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rentatix.Gateway.APIClient.FakeData
{
    /// <summary>
    /// Holds every data set as instance state, so the shared object from Instance and each object
    /// made with new own separate dictionaries and models. Every public property has a public
    /// setter, so callers can swap whole collections at run time. The getters return references,
    /// not copies, so a caller that edits a returned model edits the data that other callers read
    /// next.
    /// </summary>
    public class FakeApiData
    {
        /// <summary>
        /// The first customer's Email is copied from this field when the constructor runs.
        /// Reassigning the field before the first Instance read, or before a read that follows
        /// DisposeInstance, changes that customer's email and its key in Customers. Reassigning it
        /// afterwards changes neither.
        /// </summary>
        public static string DefaultUserNameWithData = "testuser1@mail.example";
        /// <summary>
        /// Key shared by the social-link entry, the first store, its service models and the service
        /// catalogue. All of these follow this one value, so they stay in step when it is read.
        /// </summary>
        public static readonly string DefaultStoreNumber = "180";
        /// <summary>
        /// Static readonly, so the value is fixed for the life of the process and cannot be
        /// reassigned. The constructor does not read it. The store built under DefaultStoreNumber
        /// takes its Name and DisplayName from its own literals, so this value and that store's
        /// displayed name are set independently.
        /// </summary>
        public static readonly string DefaultStoreName = "Sample Pharmacy";
        /// <summary>
        /// Static readonly, so the string is set once when the type is first used and cannot be
        /// reassigned afterwards. None of the collections the constructor builds reads this field.
        /// </summary>
        public static readonly string Cookie = "COOKIE_PLACEHOLDER";

        /// <summary>
        /// Readonly only fixes which dictionary the field refers to. Entries can still be added or
        /// removed, and SocialMedias starts as this same object, so such edits show through both.
        /// </summary>
        private readonly Dictionary<string, GetStoreSocialMediaLinksResponse> _socialMedias;
        /// <summary>
        /// Holds the four stores keyed by Information.StoreNumber. The constructor takes
        /// StoreDetails from this field's first entry, not from the Stores property.
        /// </summary>
        private readonly Dictionary<string, StoreDetailsModel> _stores;
        /// <summary>
        /// Customers keyed by Email. ToDictionary is called without a comparer, so keys compare
        /// ordinally and with letter case: an email that differs only in case from an existing one
        /// is a different key.
        /// </summary>
        private readonly Dictionary<string, CustomerInformationModel> _customers;
        /// <summary>
        /// A single catalogue object, not a per-store map. Each of its three service models is
        /// tagged with DefaultStoreNumber, so it describes the default store's services and no
        /// other store's.
        /// </summary>
        private readonly ServiceInformationModel _serviceInformation;
        /// <summary>
        /// Built once per instance. Its Id is the one part that differs between builds; the matrix
        /// size and values are the same literals each time.
        /// </summary>
        private readonly CalculateMatrixModel _calculateMatrix;

        /// <summary>
        /// Backing field for Instance. Because it is static, a single reference is shared by all
        /// callers in the process. It is null before the first Instance read and again after each
        /// DisposeInstance call.
        /// </summary>
        private static FakeApiData _instance;
        /// <summary>
        /// Built on the first read and reused for every later read until DisposeInstance clears it.
        /// </summary>
        public static FakeApiData Instance
        {
            // Lazy creation means the constructor runs on the first read, not when the type loads.
            // A value assigned to DefaultUserNameWithData before that read is the email the first
            // customer receives.
            get
            {
                // Example: the first read finds null and builds; a second read finds the stored
                // object and returns it without running the constructor. After DisposeInstance the
                // field is null again, so the next read builds a new data set.
                if (_instance == null)
                {
                    // If the constructor throws, for instance on a duplicate store number or
                    // email, the assignment never runs and _instance stays null. Each later read
                    // then runs the constructor again and throws again, rather than returning a
                    // half-built object.
                    _instance = new FakeApiData();
                }
                // Returns the shared reference itself. Any property assignment or dictionary edit
                // made through it is seen by every other caller that reads Instance until the next
                // DisposeInstance.
                return _instance;
            }
        }

        /// <summary>
        /// Only drops the shared reference. The next Instance read builds a fresh data set with the
        /// current day, today's date and a new matrix Id, and any edits made through the properties
        /// are discarded. Code that kept a reference to the old instance or its dictionaries keeps
        /// seeing the old data.
        /// </summary>
        public static void DisposeInstance()
        {
            // The dropped object is not reset or emptied. It stays usable, with its edits, for as
            // long as something still references it.
            _instance = null;
        }

        /// <summary>
        /// Builds every collection from scratch on each call. An instance created with new is
        /// independent of Instance and of any other instance, and edits to one never reach another.
        /// Values taken from DateTime.Now and Guid.NewGuid are fixed at this point.
        /// </summary>
        public FakeApiData()
        {
            // Builds a single response, for DefaultStoreNumber, holding a single link. A caller
            // that looks up a store's links by number gets an entry for that store alone.
            var storeResponses = new List<GetStoreSocialMediaLinksResponse>
            {
                new GetStoreSocialMediaLinksResponse()
                {
                    // Tying Number to DefaultStoreNumber keeps this entry's key equal to the
                    // default store's key in Stores. One store number therefore finds both the
                    // store's details and its social links.
                    Number = DefaultStoreNumber,
                    StoreSocialMediaLinks = new List<StoreSocialMediaLinkResponseModel>()
                    {
                        new StoreSocialMediaLinkResponseModel
                        {
                            // Type is stored as the enum's integer value, not as the enum. A
                            // consumer that reads it must cast back to SocialMediaType, or compare
                            // against the same cast, to tell link kinds apart.
                            Type = (int)SocialMediaType.FACEBOOK,
                            EnglishText = "Follow this store",
                            FrenchText = "Suivez cette succursale",
                            Url = "https://www.facebook.com/samplepharmacy/",
                        }
                    }
                }
            };
            // Keyed by Number. Only DefaultStoreNumber has social links, so a lookup for any other
            // store finds no entry. A second response with the same Number would make ToDictionary
            // throw.
            _socialMedias = storeResponses.ToDictionary(x => x.Number, x => x);

            // Only the store with DefaultStoreNumber carries services, a job and business-hour
            // exceptions. Stores "2", "3" and "4" are built with empty service models, an empty
            // job list and an empty exception list, so screens fed from them show no services,
            // jobs or exceptions.
            var storeDetails = new List<StoreDetailsModel>
            {
                new StoreDetailsModel
                {
                    // This store's CosmeticsBrands, ProfessionalServices and GeneralServices are
                    // built from the same literal content but as three separate object graphs.
                    // Editing a service in one of them leaves the other two as they were.
                    CosmeticsBrands = new StoreServiceModel
                    {
                        Notes = new List<ServiceNoteModel>
                        {
                            new ServiceNoteModel
                            {
                                // This store-level Notes entry carries Id 3, the same Id the
                                // services' own Note objects carry, so the Id is what ties them
                                // together. Its French text is not identical character for
                                // character to theirs, so pairing the two by French text finds no
                                // match.
                                EnglishDescription = "Service provided by a nurse.",
                                FrenchDescription = "Service offer par un(e) infirmier(ère).",
                                Id = 3,
                                Symbol = "1"
                            },
                        },
                        SectionsServices = new List<SectionServiceModel>()
                        {
                            new SectionServiceModel()
                            {
                                // The section-level note uses Id 0, while every other note here
                                // uses Id 3; both carry Symbol "1".
                                Note = new ServiceNoteModel()
                                {
                                    EnglishDescription = "Description",
                                    FrenchDescription = "Description",
                                    Id = 0,
                                    Symbol = "1"
                                },
                                Services = new List<ServiceModel>()
                                {
                                    new ServiceModel()
                                    {
                                        // Each ServiceModel gets its own Note object, not a
                                        // reference to the Notes list entry above. Changing the
                                        // text of one note therefore changes no other note.
                                        Note = new ServiceNoteModel()
                                        {
                                            EnglishDescription = "Service provided by a nurse.",
                                            FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                            Id = 3,
                                            Symbol = "1"
                                        },
                                        External = false,
                                        IsNewBrunswick = true,
                                        IsOntario = true,
                                        IsQuebec = true,
                                        IsAppointmentOnline = false,
                                        EnglishDescription = "Consultation with a professional.",
                                        FrenchDescription = "Consultation avec un professionnel.",
                                        SectionId = 1,
                                        Id = 443,
                                        EnglishTitle = "Quit smoking",
                                        FrenchTitle = "Cesser de fumer",
                                        SubsectionId = 0,
                                        EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                        FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                    }
                                },
                                EnglishDescription = "Services offered in pharmacy",
                                FrenchDescription = "Services offerts en pharmacie",
                                Id = 8,
                                SortOrder = 1,
                                SubsectionsServices = new List<SectionServiceModel>()
                                {
                                    new SectionServiceModel()
                                    {
                                        // The subsection reuses Id 8 and SortOrder 1 from its
                                        // parent section; SubsectionId 10 is what sets it apart
                                        // from the parent.
                                        EnglishDescription = "Pharmacist consultation and prescription",
                                        FrenchDescription = "Consultation et prescription du pharmacien",
                                        Id = 8,
                                        SortOrder = 1,
                                        SubsectionId = 10,
                                        SubsectionNoteId = 1,
                                        EnglishUrl = "https://www.pharmacy.example/en/health/what-my-pharmacist-does/",
                                        FrenchUrl = "https://www.pharmacy.example/sante/ce-que-fait-mon-pharmacien/",

                                        Note = new ServiceNoteModel()
                                        {
                                            EnglishDescription = "Service provided by a nurse.",
                                            FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                            Id = 3,
                                            Symbol = "1"
                                        },
                                        Services = new List<ServiceModel>()
                                        {
                                            new ServiceModel()
                                            {
                                                // Although it sits under the subsection with
                                                // SubsectionId 10, this nested service carries
                                                // SectionId 1 and SubsectionId 0, the same as the
                                                // top-level and section copies. Code that groups
                                                // services by their own SectionId and SubsectionId
                                                // places all three copies together, whatever their
                                                // nesting.
                                                Note = new ServiceNoteModel()
                                                {
                                                    EnglishDescription = "Service provided by a nurse.",
                                                    FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                                    Id = 3,
                                                    Symbol = "1"
                                                },
                                                External = false,
                                                IsNewBrunswick = true,
                                                IsOntario = true,
                                                IsQuebec = true,
                                                IsAppointmentOnline = false,
                                                EnglishDescription = "Consultation with a professional.",
                                                FrenchDescription = "Consultation avec un professionnel.",
                                                SectionId = 1,
                                                Id = 443,
                                                EnglishTitle = "Quit smoking",
                                                FrenchTitle = "Cesser de fumer",
                                                SubsectionId = 0,
                                                EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                                FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                            }
                                        },
                                    },
                                },
                                EnglishUrl = "https://www.pharmacy.example/en/health/pharmacy-services/",
                                FrenchUrl = "https://www.pharmacy.example/sante/services-en-pharmacie/",
                            }
                        },
                        Services = new List<ServiceModel>()
                        {
                            new ServiceModel()
                            {
                                // The same service, Id 443, appears here in the top-level list, in
                                // the section and in the subsection. Each occurrence is a separate
                                // object, so editing one copy leaves the others, and the copies in
                                // the other stores and in ServiceInformation, unchanged.
                                Note = new ServiceNoteModel()
                                {
                                    EnglishDescription = "Service provided by a nurse.",
                                    FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                    Id = 3,
                                    Symbol = "1"
                                },
                                External = false,
                                IsNewBrunswick = true,
                                IsOntario = true,
                                IsQuebec = true,
                                IsAppointmentOnline = false,
                                EnglishDescription = "Consultation with a professional.",
                                FrenchDescription = "Consultation avec un professionnel.",
                                SectionId = 1,
                                Id = 443,
                                EnglishTitle = "Quit smoking",
                                FrenchTitle = "Cesser de fumer",
                                SubsectionId = 0,
                                EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                            }
                        },
                        StoreNumber = DefaultStoreNumber,
                    },
                    JobsAvailable = new List<JobAvailableModel>()
                    {
                        new JobAvailableModel()
                        {
                            // The only job in the data set; it belongs to the default store, and
                            // the other stores have none.
                            EnglishDepartment = "Pharmacy",
                            FrenchDepartment = "Laboratoire",
                            EnglishDescription = "Pharmacist",
                            FrenchDescription = "Pharmacien/ne",
                            Id = 28508,
                            StoreNumber = DefaultStoreNumber,
                        }
                    },
                    ProfessionalServices = new StoreServiceModel
                    {
                        Notes = new List<ServiceNoteModel>
                        {
                            new ServiceNoteModel
                            {
                                // ProfessionalServices starts here. Its Notes list again holds one
                                // note with Id 3 and Symbol "1", a new object separate from the
                                // one under CosmeticsBrands.
                                EnglishDescription = "Service provided by a nurse.",
                                FrenchDescription = "Service offer par un(e) infirmier(ère).",
                                Id = 3,
                                Symbol = "1"
                            },
                        },
                        SectionsServices = new List<SectionServiceModel>()
                        {
                            new SectionServiceModel()
                            {
                                // Section-level note for the professional services section. It
                                // equals the cosmetics section's note in content only, so editing
                                // one leaves the other unchanged.
                                Note = new ServiceNoteModel()
                                {
                                    EnglishDescription = "Description",
                                    FrenchDescription = "Description",
                                    Id = 0,
                                    Symbol = "1"
                                },
                                Services = new List<ServiceModel>()
                                {
                                    new ServiceModel()
                                    {
                                        // Service 443 in the professional section's list.
                                        // IsNewBrunswick, IsOntario and IsQuebec are all true and
                                        // IsAppointmentOnline is false, so a filter on any of
                                        // those three flags keeps it, and a filter that requires
                                        // IsAppointmentOnline drops it.
                                        Note = new ServiceNoteModel()
                                        {
                                            EnglishDescription = "Service provided by a nurse.",
                                            FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                            Id = 3,
                                            Symbol = "1"
                                        },
                                        External = false,
                                        IsNewBrunswick = true,
                                        IsOntario = true,
                                        IsQuebec = true,
                                        IsAppointmentOnline = false,
                                        EnglishDescription = "Consultation with a professional.",
                                        FrenchDescription = "Consultation avec un professionnel.",
                                        SectionId = 1,
                                        Id = 443,
                                        EnglishTitle = "Quit smoking",
                                        FrenchTitle = "Cesser de fumer",
                                        SubsectionId = 0,
                                        EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                        FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                    }
                                },
                                EnglishDescription = "Services offered in pharmacy",
                                FrenchDescription = "Services offerts en pharmacie",
                                Id = 8,
                                SortOrder = 1,
                                SubsectionsServices = new List<SectionServiceModel>()
                                {
                                    new SectionServiceModel()
                                    {
                                        // SubsectionNoteId is 1, while the Note object attached to
                                        // this subsection has Id 3. Code that looks up the
                                        // subsection's note by SubsectionNoteId among notes keyed
                                        // by Id would not reach this attached note.
                                        EnglishDescription = "Pharmacist consultation and prescription",
                                        FrenchDescription = "Consultation et prescription du pharmacien",
                                        Id = 8,
                                        SortOrder = 1,
                                        SubsectionId = 10,
                                        SubsectionNoteId = 1,
                                        EnglishUrl = "https://www.pharmacy.example/en/health/what-my-pharmacist-does/",
                                        FrenchUrl = "https://www.pharmacy.example/sante/ce-que-fait-mon-pharmacien/",

                                        Note = new ServiceNoteModel()
                                        {
                                            EnglishDescription = "Service provided by a nurse.",
                                            FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                            Id = 3,
                                            Symbol = "1"
                                        },
                                        Services = new List<ServiceModel>()
                                        {
                                            new ServiceModel()
                                            {
                                                // Service nested in the professional subsection. Its
                                                // Id 443, titles and URL fields hold the same values
                                                // as every other copy of this service in the store.
                                                Note = new ServiceNoteModel()
                                                {
                                                    EnglishDescription = "Service provided by a nurse.",
                                                    FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                                    Id = 3,
                                                    Symbol = "1"
                                                },
                                                External = false,
                                                IsNewBrunswick = true,
                                                IsOntario = true,
                                                IsQuebec = true,
                                                IsAppointmentOnline = false,
                                                EnglishDescription = "Consultation with a professional.",
                                                FrenchDescription = "Consultation avec un professionnel.",
                                                SectionId = 1,
                                                Id = 443,
                                                EnglishTitle = "Quit smoking",
                                                FrenchTitle = "Cesser de fumer",
                                                SubsectionId = 0,
                                                EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                                FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                            }
                                        },
                                    },
                                },
                                EnglishUrl = "https://www.pharmacy.example/en/health/pharmacy-services/",
                                FrenchUrl = "https://www.pharmacy.example/sante/services-en-pharmacie/",
                            }
                        },
                        Services = new List<ServiceModel>()
                        {
                            new ServiceModel()
                            {
                                // Top-level Services list of ProfessionalServices. The StoreNumber
                                // set just after it tags this model with DefaultStoreNumber,
                                // matching the cosmetics model, so all three service models name
                                // the same store.
                                Note = new ServiceNoteModel()
                                {
                                    EnglishDescription = "Service provided by a nurse.",
                                    FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                    Id = 3,
                                    Symbol = "1"
                                },
                                External = false,
                                IsNewBrunswick = true,
                                IsOntario = true,
                                IsQuebec = true,
                                IsAppointmentOnline = false,
                                EnglishDescription = "Consultation with a professional.",
                                FrenchDescription = "Consultation avec un professionnel.",
                                SectionId = 1,
                                Id = 443,
                                EnglishTitle = "Quit smoking",
                                FrenchTitle = "Cesser de fumer",
                                SubsectionId = 0,
                                EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                            }
                        },
                        StoreNumber = DefaultStoreNumber,
                    },
                    GeneralServices = new StoreServiceModel
                    {
                        Notes = new List<ServiceNoteModel>
                        {
                            new ServiceNoteModel
                            {
                                // GeneralServices begins with the third copy of the same notes,
                                // sections and service. All three service models of the default
                                // store are equal in content, so a screen can't tell them apart by
                                // their data.
                                EnglishDescription = "Service provided by a nurse.",
                                FrenchDescription = "Service offer par un(e) infirmier(ère).",
                                Id = 3,
                                Symbol = "1"
                            },
                        },
                        SectionsServices = new List<SectionServiceModel>()
                        {
                            new SectionServiceModel()
                            {
                                // Section note for the general services section, Id 0. It repeats
                                // the content of the two section notes above, but as its own
                                // object.
                                Note = new ServiceNoteModel()
                                {
                                    EnglishDescription = "Description",
                                    FrenchDescription = "Description",
                                    Id = 0,
                                    Symbol = "1"
                                },
                                Services = new List<ServiceModel>()
                                {
                                    new ServiceModel()
                                    {
                                        // Service 443 in the general section's list. External is
                                        // false here, as on every ServiceModel the constructor
                                        // builds.
                                        Note = new ServiceNoteModel()
                                        {
                                            EnglishDescription = "Service provided by a nurse.",
                                            FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                            Id = 3,
                                            Symbol = "1"
                                        },
                                        External = false,
                                        IsNewBrunswick = true,
                                        IsOntario = true,
                                        IsQuebec = true,
                                        IsAppointmentOnline = false,
                                        EnglishDescription = "Consultation with a professional.",
                                        FrenchDescription = "Consultation avec un professionnel.",
                                        SectionId = 1,
                                        Id = 443,
                                        EnglishTitle = "Quit smoking",
                                        FrenchTitle = "Cesser de fumer",
                                        SubsectionId = 0,
                                        EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                        FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                    }
                                },
                                EnglishDescription = "Services offered in pharmacy",
                                FrenchDescription = "Services offerts en pharmacie",
                                Id = 8,
                                SortOrder = 1,
                                SubsectionsServices = new List<SectionServiceModel>()
                                {
                                    new SectionServiceModel()
                                    {
                                        // Subsection of the general services section, again with
                                        // SubsectionId 10. Both of its URL fields hold the same
                                        // values as the matching subsection in the other two
                                        // service models.
                                        EnglishDescription = "Pharmacist consultation and prescription",
                                        FrenchDescription = "Consultation et prescription du pharmacien",
                                        Id = 8,
                                        SortOrder = 1,
                                        SubsectionId = 10,
                                        SubsectionNoteId = 1,
                                        EnglishUrl = "https://www.pharmacy.example/en/health/what-my-pharmacist-does/",
                                        FrenchUrl = "https://www.pharmacy.example/sante/ce-que-fait-mon-pharmacien/",

                                        Note = new ServiceNoteModel()
                                        {
                                            EnglishDescription = "Service provided by a nurse.",
                                            FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                            Id = 3,
                                            Symbol = "1"
                                        },
                                        Services = new List<ServiceModel>()
                                        {
                                            new ServiceModel()
                                            {
                                                // Deepest level of the general catalogue: model,
                                                // section, subsection, service, note. Walking this
                                                // model's tree to collect services visits Id 443
                                                // three times, once from the top-level list, once
                                                // from the section and once from the subsection.
                                                Note = new ServiceNoteModel()
                                                {
                                                    EnglishDescription = "Service provided by a nurse.",
                                                    FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                                    Id = 3,
                                                    Symbol = "1"
                                                },
                                                External = false,
                                                IsNewBrunswick = true,
                                                IsOntario = true,
                                                IsQuebec = true,
                                                IsAppointmentOnline = false,
                                                EnglishDescription = "Consultation with a professional.",
                                                FrenchDescription = "Consultation avec un professionnel.",
                                                SectionId = 1,
                                                Id = 443,
                                                EnglishTitle = "Quit smoking",
                                                FrenchTitle = "Cesser de fumer",
                                                SubsectionId = 0,
                                                EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                                FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                            }
                                        },
                                    },
                                },
                                EnglishUrl = "https://www.pharmacy.example/en/health/pharmacy-services/",
                                FrenchUrl = "https://www.pharmacy.example/sante/services-en-pharmacie/",
                            }
                        },
                        Services = new List<ServiceModel>()
                        {
                            new ServiceModel()
                            {
                                // Top-level service in GeneralServices. Counting the section and
                                // subsection copies, the default store holds nine ServiceModel
                                // objects with Id 443 across its three service models.
                                Note = new ServiceNoteModel()
                                {
                                    EnglishDescription = "Service provided by a nurse.",
                                    FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                    Id = 3,
                                    Symbol = "1"
                                },
                                External = false,
                                IsNewBrunswick = true,
                                IsOntario = true,
                                IsQuebec = true,
                                IsAppointmentOnline = false,
                                EnglishDescription = "Consultation with a professional.",
                                FrenchDescription = "Consultation avec un professionnel.",
                                SectionId = 1,
                                Id = 443,
                                EnglishTitle = "Quit smoking",
                                FrenchTitle = "Cesser de fumer",
                                SubsectionId = 0,
                                EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                            }
                        },
                        StoreNumber = DefaultStoreNumber,
                    },
                    Information = new StoreInformationModel()
                    {
                        EnglishAddress = "100 Sample Blvd.",
                        FrenchAddress = "100, boulevard Sample",
                        City = "Saint-Hubert",
                        FaxDisplay = FaxDisplayType.None,
                        DisplayName = "Luc Exemple",
                        Fax = "(555) 555-0174",
                        FaxAdmin = "(555) 555-0181",
                        Latitude = 45.49675M,
                        Longitude = -73.407876M,
                        OpenDate = DateTime.Parse("2012-01-01 00:00:00"),
                        PhoneNumber = "(555) 555-0104",
                        StoreAccreditationData = new StoreAccreditationDataModel(
                            new StoreAccreditationNumberModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Number = "2",
                            },
                            new StoreAccreditationTitleModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                            },
                            new StoreAccreditationOwnerModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Name = "Name",
                            },
                            new StoreAccreditationManagerModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Name = "Name",
                            }),
                        StoreState = StoreStateType.Opened,
                        StoreNumber = DefaultStoreNumber,
                        StoreBusinessHours = new List<StoreBusinessHoursModel>()
                        {
                            new StoreBusinessHoursModel()
                            {
                                // Day is evaluated once, when the data is built: DayOfWeek runs
                                // from Sunday = 0 to Saturday = 6, so the string runs "1" to "7"
                                // with Sunday as "1". On a Wednesday it is 3 + 1 = "4". A process
                                // that stays up past midnight keeps the old day until
                                // DisposeInstance forces a rebuild. On a Sunday this entry and the
                                // next both carry Day "1".
                                CloseTime = "0000",
                                ClosedAllDay = false,
                                Day = ((int)DateTime.Now.DayOfWeek + 1).ToString(),
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = DefaultStoreNumber
                            },
                            new StoreBusinessHoursModel()
                            {
                                CloseTime = "2400",
                                ClosedAllDay = false,
                                Day = "1",
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = DefaultStoreNumber,
                            },
                        },
                        StoreBusinessHoursException = new List<StoreBusinessHoursExceptionModel>()
                        {
                            new StoreBusinessHoursExceptionModel()
                            {
                                // Times are four-digit hour-and-minute strings, so 2130 reads as
                                // 21:30. This exception has a fixed date. The entry below is dated
                                // today, so the demo store always has an exception for the current
                                // day.
                                CloseTime = "2130",
                                ClosedAllDay = false,
                                Date = DateTime.Parse("2022-01-02T00:00:00.0000000"),
                                OpenedAllDay = false,
                                OpenTime = "1200",
                                StoreNumber = DefaultStoreNumber,
                            },
                            new StoreBusinessHoursExceptionModel()
                            {
                                CloseTime = "2100",
                                ClosedAllDay = false,
                                Date = DateTime.Now.Date,
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = DefaultStoreNumber,
                            },
                        },
                        StoreOptions = new StoreOptionsModel
                        {
                            AllowExpressOrder = false,
                            AllowProductInventoryDisclosure = true,
                            AlternateStoreNumber = null,
                            AvailableForOnlineAppointments = false,
                            ExcludeFlyer = false,
                            HideBusinessHours = false,
                            EnglishImportantMessage = "Message EN",
                            FrenchImportantMessage = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Aenean",
                            RefillParticipant = true,
                        },
                        StoreType = StoreType.StoreRegular,
                        Name = "Luc Exemple",
                        ZipCode = "A1A 1A1",
                    }
                },
                new StoreDetailsModel(
                    new StoreServiceModel(),
                    new List<JobAvailableModel>(),
                    new StoreServiceModel(),
                    new StoreServiceModel(),
                    new StoreInformationModel()
                    {
                        EnglishAddress = "666 Highway to Hell",
                        FrenchAddress = "666, autoroute de l'enfer",
                        City = "Saint-Targent",
                        FaxDisplay = FaxDisplayType.None,
                        DisplayName = "Cash et fils",
                        Fax = "(555) 555-0174",
                        FaxAdmin = "(555) 555-0181",
                        Latitude = 45.495M,
                        Longitude = -73.406M,
                        OpenDate = DateTime.Parse("2012-01-01 00:00:00"),
                        PhoneNumber = "(555) 555-0104",
                        StoreAccreditationData = new StoreAccreditationDataModel(
                            new StoreAccreditationNumberModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Number = "1",
                            },
                            new StoreAccreditationTitleModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                            },
                            new StoreAccreditationOwnerModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Name = "Name",
                            },
                            new StoreAccreditationManagerModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Name = "Name",
                            }),
                        StoreState = StoreStateType.Opened,
                        StoreNumber = "2",
                        StoreBusinessHours = new List<StoreBusinessHoursModel>()
                        {
                            new StoreBusinessHoursModel()
                            {
                                // Same day-of-week rule as the default store: Day is today's
                                // number, counted with Sunday as "1", taken when the data is
                                // built.
                                CloseTime = "0000",
                                ClosedAllDay = false,
                                Day = ((int)DateTime.Now.DayOfWeek + 1).ToString(),
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = "2"
                            },
                            new StoreBusinessHoursModel()
                            {
                                CloseTime = "2400",
                                ClosedAllDay = false,
                                Day = "1",
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = "2",
                            },
                        },
                        StoreBusinessHoursException = new List<StoreBusinessHoursExceptionModel>(),
                        StoreOptions = new StoreOptionsModel
                        {
                            AllowExpressOrder = false,
                            AllowProductInventoryDisclosure = true,
                            AlternateStoreNumber = null,
                            AvailableForOnlineAppointments = false,
                            ExcludeFlyer = false,
                            HideBusinessHours = false,
                            EnglishImportantMessage = "Message EN",
                            FrenchImportantMessage = "Lorem ipsum dolor sit amet, consectetur adipiscing elit. Aenean",
                            RefillParticipant = true,
                        },
                        StoreType = StoreType.StoreRegular,
                        Name = "Cash et fils",
                        ZipCode = "A1A 1A1",
                    }),
                new StoreDetailsModel(
                    new StoreServiceModel(),
                    new List<JobAvailableModel>(),
                    new StoreServiceModel(),
                    new StoreServiceModel(),
                    new StoreInformationModel()
                    {
                        EnglishAddress = "11 long road",
                        FrenchAddress = "11, route du long",
                        City = "Saint-Targent",
                        FaxDisplay = FaxDisplayType.None,
                        DisplayName = "Cash et pères",
                        Fax = "(555) 555-0174",
                        FaxAdmin = "(555) 555-0181",
                        Latitude = 45.497M,
                        Longitude = -73.408M,
                        OpenDate = DateTime.Parse("2012-01-01 00:00:00"),
                        PhoneNumber = "(555) 555-0104",
                        StoreAccreditationData = new StoreAccreditationDataModel(
                            new StoreAccreditationNumberModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Number = "2",
                            },
                            new StoreAccreditationTitleModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                            },
                            new StoreAccreditationOwnerModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Name = "Name",
                            },
                            new StoreAccreditationManagerModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Name = "Name",
                            }),
                        StoreState = StoreStateType.Opened,
                        StoreNumber = "3",
                        StoreBusinessHours = new List<StoreBusinessHoursModel>()
                        {
                            new StoreBusinessHoursModel()
                            {
                                // Store "3" names store "2" as its alternate in StoreOptions
                                // below; store "2" must stay in the list for that number to
                                // resolve through GetStoreInformation.
                                CloseTime = "0000",
                                ClosedAllDay = false,
                                Day = ((int)DateTime.Now.DayOfWeek + 1).ToString(),
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = "3"
                            },
                            new StoreBusinessHoursModel()
                            {
                                CloseTime = "2400",
                                ClosedAllDay = false,
                                Day = "1",
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = "3",
                            },
                        },
                        StoreBusinessHoursException = new List<StoreBusinessHoursExceptionModel>(),
                        StoreOptions = new StoreOptionsModel
                        {
                            AllowExpressOrder = false,
                            AllowProductInventoryDisclosure = true,
                            AlternateStoreNumber = "2",
                            AvailableForOnlineAppointments = false,
                            ExcludeFlyer = false,
                            HideBusinessHours = true,
                            RefillParticipant = false,
                        },
                        StoreType = StoreType.MWebStore,
                        Name = "Cash et pères",
                        ZipCode = "A1A 1A1",
                    }),
                new StoreDetailsModel(
                    new StoreServiceModel(),
                    new List<JobAvailableModel>(),
                    new StoreServiceModel(),
                    new StoreServiceModel(),
                    new StoreInformationModel()
                    {
                        EnglishAddress = "11 short road",
                        FrenchAddress = "11, route du short",
                        City = "Saint-Targent",
                        FaxDisplay = FaxDisplayType.None,
                        DisplayName = "Pas la bonne place Inc",
                        Fax = "(555) 555-0174",
                        FaxAdmin = "(555) 555-0181",
                        Latitude = 45.497M,
                        Longitude = -73.406M,
                        OpenDate = DateTime.Parse("2012-01-01 00:00:00"),
                        PhoneNumber = "(555) 555-0104",
                        StoreAccreditationData = new StoreAccreditationDataModel(
                            new StoreAccreditationNumberModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Number = "2",
                            },
                            new StoreAccreditationTitleModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                            },
                            new StoreAccreditationOwnerModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Name = "Name",
                            },
                            new StoreAccreditationManagerModel
                            {
                                LabelEn = "Label En",
                                LabelFr = "Label Fr",
                                Name = "Name",
                            }),
                        StoreState = StoreStateType.Opened,
                        StoreNumber = "4",
                        StoreBusinessHours = new List<StoreBusinessHoursModel>()
                        {
                            new StoreBusinessHoursModel()
                            {
                                // Hours for the store whose key is Information.StoreNumber "4",
                                // set below. The StoreNumber written inside each hours entry is a
                                // field of that entry only and plays no part in the dictionary
                                // key. Like store "3", this store sets HideBusinessHours to true.
                                CloseTime = "0000",
                                ClosedAllDay = false,
                                Day = ((int)DateTime.Now.DayOfWeek + 1).ToString(),
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = "3"
                            },
                            new StoreBusinessHoursModel()
                            {
                                CloseTime = "2400",
                                ClosedAllDay = false,
                                Day = "1",
                                OpenedAllDay = false,
                                OpenTime = "0900",
                                StoreNumber = "3",
                            },
                        },
                        StoreBusinessHoursException = new List<StoreBusinessHoursExceptionModel>(),
                        StoreOptions = new StoreOptionsModel
                        {
                            AllowExpressOrder = false,
                            AllowProductInventoryDisclosure = true,
                            AlternateStoreNumber = null,
                            AvailableForOnlineAppointments = false,
                            ExcludeFlyer = false,
                            HideBusinessHours = true,
                            RefillParticipant = false,
                        },
                        StoreType = StoreType.CosmeticDepartment,
                        Name = "Pas la bonne place Inc",
                        ZipCode = "A1A 1AD",
                    }),
            };

            // Keyed by Information.StoreNumber, so every store in the list must have non-null
            // Information with a non-null, distinct StoreNumber. ToDictionary throws on a null key
            // or on a duplicate, and that failure happens inside the constructor, so Instance
            // would throw on its first read. The accreditation Number is unrelated to this key.
            _stores = storeDetails.ToDictionary(x => x.Information.StoreNumber, x => x);

            // Builds three new customer objects on each construction. Only the first reads a
            // static field; the other two use literal values.
            var customers = new List<CustomerInformationModel>
            {
                new CustomerInformationModel() {
                    // Email comes from DefaultUserNameWithData as it stands when the constructor
                    // runs; the other two customers have fixed emails.
                    FirstName = "Alex",
                    LastName = "Martin",
                    Email = DefaultUserNameWithData,
                },
                new CustomerInformationModel() {
                    FirstName = "Alex",
                    LastName = "Martin",
                    Email = "testuser2@mail.example",
                },
                new CustomerInformationModel() {
                    FirstName = "Alexo",
                    LastName = "Martin",
                    Email = "testuser14@mail.example",
                },
            };

            // Keyed by Email: two customers may share a name, as the first two do, but never an
            // email. A duplicate or null email throws here and stops the whole data set from being
            // built.
            _customers = customers.ToDictionary(x => x.Email, x => x);

            // A separate copy of the catalogue attached to the default store, tagged with
            // DefaultStoreNumber. It shares no objects with the default store's own service
            // models, so changing one does not change the other.
            _serviceInformation = new ServiceInformationModel
            {
                CosmeticsBrands = new StoreServiceModel
                {
                    Notes = new List<ServiceNoteModel>
                    {
                        new ServiceNoteModel
                        {
                            // ServiceInformation's catalogue begins here. Its CosmeticsBrands
                            // Notes entry has Id 3 and is a new object, separate from the default
                            // store's own Notes list.
                            EnglishDescription = "Service provided by a nurse.",
                            FrenchDescription = "Service offer par un(e) infirmier(ère).",
                            Id = 3,
                            Symbol = "1"
                        },
                    },
                    SectionsServices = new List<SectionServiceModel>()
                    {
                        new SectionServiceModel()
                        {
                            // Section note in the catalogue, Id 0. Changes made to the store's
                            // section notes do not reach it, and the reverse holds too.
                            Note = new ServiceNoteModel()
                            {
                                EnglishDescription = "Description",
                                FrenchDescription = "Description",
                                Id = 0,
                                Symbol = "1"
                            },
                            Services = new List<ServiceModel>()
                            {
                                new ServiceModel()
                                {
                                    // Catalogue copy of service 443 in the section list, with
                                    // SectionId 1 and SubsectionId 0, the same as the store's
                                    // copies.
                                    Note = new ServiceNoteModel()
                                    {
                                        EnglishDescription = "Service provided by a nurse.",
                                        FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                        Id = 3,
                                        Symbol = "1"
                                    },
                                    External = false,
                                    IsNewBrunswick = true,
                                    IsOntario = true,
                                    IsQuebec = true,
                                    IsAppointmentOnline = false,
                                    EnglishDescription = "Consultation with a professional.",
                                    FrenchDescription = "Consultation avec un professionnel.",
                                    SectionId = 1,
                                    Id = 443,
                                    EnglishTitle = "Quit smoking",
                                    FrenchTitle = "Cesser de fumer",
                                    SubsectionId = 0,
                                    EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                    FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                }
                            },
                            EnglishDescription = "Services offered in pharmacy",
                            FrenchDescription = "Services offerts en pharmacie",
                            Id = 8,
                            SortOrder = 1,
                            SubsectionsServices = new List<SectionServiceModel>()
                            {
                                new SectionServiceModel()
                                {
                                    // Catalogue subsection with SubsectionId 10 and
                                    // SubsectionNoteId 1, holding the same URL values as the
                                    // store's subsections.
                                    EnglishDescription = "Pharmacist consultation and prescription",
                                    FrenchDescription = "Consultation et prescription du pharmacien",
                                    Id = 8,
                                    SortOrder = 1,
                                    SubsectionId = 10,
                                    SubsectionNoteId = 1,
                                    EnglishUrl = "https://www.pharmacy.example/en/health/what-my-pharmacist-does/",
                                    FrenchUrl = "https://www.pharmacy.example/sante/ce-que-fait-mon-pharmacien/",

                                    Note = new ServiceNoteModel()
                                    {
                                        EnglishDescription = "Service provided by a nurse.",
                                        FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                        Id = 3,
                                        Symbol = "1"
                                    },
                                    Services = new List<ServiceModel>()
                                    {
                                        new ServiceModel()
                                        {
                                            // Service nested in the catalogue's cosmetics
                                            // subsection. It is a separate object from the copy in
                                            // the store's own cosmetics subsection.
                                            Note = new ServiceNoteModel()
                                            {
                                                EnglishDescription = "Service provided by a nurse.",
                                                FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                                Id = 3,
                                                Symbol = "1"
                                            },
                                            External = false,
                                            IsNewBrunswick = true,
                                            IsOntario = true,
                                            IsQuebec = true,
                                            IsAppointmentOnline = false,
                                            EnglishDescription = "Consultation with a professional.",
                                            FrenchDescription = "Consultation avec un professionnel.",
                                            SectionId = 1,
                                            Id = 443,
                                            EnglishTitle = "Quit smoking",
                                            FrenchTitle = "Cesser de fumer",
                                            SubsectionId = 0,
                                            EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                            FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                        }
                                    },
                                },
                            },
                            EnglishUrl = "https://www.pharmacy.example/en/health/pharmacy-services/",
                            FrenchUrl = "https://www.pharmacy.example/sante/services-en-pharmacie/",
                        }
                    },
                    Services = new List<ServiceModel>()
                    {
                        new ServiceModel()
                        {
                            // Top-level catalogue service for cosmetics. With the section and
                            // subsection copies, the catalogue's cosmetics model holds three
                            // ServiceModel objects with Id 443.
                            Note = new ServiceNoteModel()
                            {
                                EnglishDescription = "Service provided by a nurse.",
                                FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                Id = 3,
                                Symbol = "1"
                            },
                            External = false,
                            IsNewBrunswick = true,
                            IsOntario = true,
                            IsQuebec = true,
                            IsAppointmentOnline = false,
                            EnglishDescription = "Consultation with a professional.",
                            FrenchDescription = "Consultation avec un professionnel.",
                            SectionId = 1,
                            Id = 443,
                            EnglishTitle = "Quit smoking",
                            FrenchTitle = "Cesser de fumer",
                            SubsectionId = 0,
                            EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                            FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                        }
                    },
                    StoreNumber = DefaultStoreNumber,
                },
                ProfessionalServices = new StoreServiceModel
                {
                    Notes = new List<ServiceNoteModel>
                    {
                        new ServiceNoteModel
                        {
                            // ProfessionalServices of the catalogue, again with one Notes entry
                            // that has Id 3 and Symbol "1".
                            EnglishDescription = "Service provided by a nurse.",
                            FrenchDescription = "Service offer par un(e) infirmier(ère).",
                            Id = 3,
                            Symbol = "1"
                        },
                    },
                    SectionsServices = new List<SectionServiceModel>()
                    {
                        new SectionServiceModel()
                        {
                            // Section note of the catalogue's professional section, Id 0, with the
                            // same content as the cosmetics section note.
                            Note = new ServiceNoteModel()
                            {
                                EnglishDescription = "Description",
                                FrenchDescription = "Description",
                                Id = 0,
                                Symbol = "1"
                            },
                            Services = new List<ServiceModel>()
                            {
                                new ServiceModel()
                                {
                                    // Service 443 under the catalogue's professional section, with
                                    // the same flag values as every other copy: all three province
                                    // flags true, external and online booking false.
                                    Note = new ServiceNoteModel()
                                    {
                                        EnglishDescription = "Service provided by a nurse.",
                                        FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                        Id = 3,
                                        Symbol = "1"
                                    },
                                    External = false,
                                    IsNewBrunswick = true,
                                    IsOntario = true,
                                    IsQuebec = true,
                                    IsAppointmentOnline = false,
                                    EnglishDescription = "Consultation with a professional.",
                                    FrenchDescription = "Consultation avec un professionnel.",
                                    SectionId = 1,
                                    Id = 443,
                                    EnglishTitle = "Quit smoking",
                                    FrenchTitle = "Cesser de fumer",
                                    SubsectionId = 0,
                                    EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                    FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                }
                            },
                            EnglishDescription = "Services offered in pharmacy",
                            FrenchDescription = "Services offerts en pharmacie",
                            Id = 8,
                            SortOrder = 1,
                            SubsectionsServices = new List<SectionServiceModel>()
                            {
                                new SectionServiceModel()
                                {
                                    // Catalogue professional subsection. Its SortOrder of 1
                                    // matches the parent section's, so ordering by SortOrder alone
                                    // gives no order between the two.
                                    EnglishDescription = "Pharmacist consultation and prescription",
                                    FrenchDescription = "Consultation et prescription du pharmacien",
                                    Id = 8,
                                    SortOrder = 1,
                                    SubsectionId = 10,
                                    SubsectionNoteId = 1,
                                    EnglishUrl = "https://www.pharmacy.example/en/health/what-my-pharmacist-does/",
                                    FrenchUrl = "https://www.pharmacy.example/sante/ce-que-fait-mon-pharmacien/",

                                    Note = new ServiceNoteModel()
                                    {
                                        EnglishDescription = "Service provided by a nurse.",
                                        FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                        Id = 3,
                                        Symbol = "1"
                                    },
                                    Services = new List<ServiceModel>()
                                    {
                                        new ServiceModel()
                                        {
                                            // Note on the service nested in the catalogue's
                                            // professional subsection, Id 3, one more separate
                                            // copy.
                                            Note = new ServiceNoteModel()
                                            {
                                                EnglishDescription = "Service provided by a nurse.",
                                                FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                                Id = 3,
                                                Symbol = "1"
                                            },
                                            External = false,
                                            IsNewBrunswick = true,
                                            IsOntario = true,
                                            IsQuebec = true,
                                            IsAppointmentOnline = false,
                                            EnglishDescription = "Consultation with a professional.",
                                            FrenchDescription = "Consultation avec un professionnel.",
                                            SectionId = 1,
                                            Id = 443,
                                            EnglishTitle = "Quit smoking",
                                            FrenchTitle = "Cesser de fumer",
                                            SubsectionId = 0,
                                            EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                            FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                        }
                                    },
                                },
                            },
                            EnglishUrl = "https://www.pharmacy.example/en/health/pharmacy-services/",
                            FrenchUrl = "https://www.pharmacy.example/sante/services-en-pharmacie/",
                        }
                    },
                    Services = new List<ServiceModel>()
                    {
                        new ServiceModel()
                        {
                            // Top-level service in the catalogue's ProfessionalServices. Its
                            // enclosing model is tagged with DefaultStoreNumber just below.
                            Note = new ServiceNoteModel()
                            {
                                EnglishDescription = "Service provided by a nurse.",
                                FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                Id = 3,
                                Symbol = "1"
                            },
                            External = false,
                            IsNewBrunswick = true,
                            IsOntario = true,
                            IsQuebec = true,
                            IsAppointmentOnline = false,
                            EnglishDescription = "Consultation with a professional.",
                            FrenchDescription = "Consultation avec un professionnel.",
                            SectionId = 1,
                            Id = 443,
                            EnglishTitle = "Quit smoking",
                            FrenchTitle = "Cesser de fumer",
                            SubsectionId = 0,
                            EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                            FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                        }
                    },
                    StoreNumber = DefaultStoreNumber,
                },
                GeneralServices = new StoreServiceModel
                {
                    Notes = new List<ServiceNoteModel>
                    {
                        new ServiceNoteModel
                        {
                            // GeneralServices of the catalogue, the third service model in
                            // ServiceInformation, starting with its own Notes entry of Id 3.
                            EnglishDescription = "Service provided by a nurse.",
                            FrenchDescription = "Service offer par un(e) infirmier(ère).",
                            Id = 3,
                            Symbol = "1"
                        },
                    },
                    SectionsServices = new List<SectionServiceModel>()
                    {
                        new SectionServiceModel()
                        {
                            // Section note of the catalogue's general section, Id 0, separate from
                            // the other two catalogue section notes.
                            Note = new ServiceNoteModel()
                            {
                                EnglishDescription = "Description",
                                FrenchDescription = "Description",
                                Id = 0,
                                Symbol = "1"
                            },
                            Services = new List<ServiceModel>()
                            {
                                new ServiceModel()
                                {
                                    // Service 443 under the catalogue's general section list, with
                                    // SectionId 1.
                                    Note = new ServiceNoteModel()
                                    {
                                        EnglishDescription = "Service provided by a nurse.",
                                        FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                        Id = 3,
                                        Symbol = "1"
                                    },
                                    External = false,
                                    IsNewBrunswick = true,
                                    IsOntario = true,
                                    IsQuebec = true,
                                    IsAppointmentOnline = false,
                                    EnglishDescription = "Consultation with a professional.",
                                    FrenchDescription = "Consultation avec un professionnel.",
                                    SectionId = 1,
                                    Id = 443,
                                    EnglishTitle = "Quit smoking",
                                    FrenchTitle = "Cesser de fumer",
                                    SubsectionId = 0,
                                    EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                    FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                }
                            },
                            EnglishDescription = "Services offered in pharmacy",
                            FrenchDescription = "Services offerts en pharmacie",
                            Id = 8,
                            SortOrder = 1,
                            SubsectionsServices = new List<SectionServiceModel>()
                            {
                                new SectionServiceModel()
                                {
                                    // Catalogue general subsection, SubsectionId 10, with the same
                                    // URL values as the other five subsections built in this
                                    // constructor.
                                    EnglishDescription = "Pharmacist consultation and prescription",
                                    FrenchDescription = "Consultation et prescription du pharmacien",
                                    Id = 8,
                                    SortOrder = 1,
                                    SubsectionId = 10,
                                    SubsectionNoteId = 1,
                                    EnglishUrl = "https://www.pharmacy.example/en/health/what-my-pharmacist-does/",
                                    FrenchUrl = "https://www.pharmacy.example/sante/ce-que-fait-mon-pharmacien/",

                                    Note = new ServiceNoteModel()
                                    {
                                        EnglishDescription = "Service provided by a nurse.",
                                        FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                        Id = 3,
                                        Symbol = "1"
                                    },
                                    Services = new List<ServiceModel>()
                                    {
                                        new ServiceModel()
                                        {
                                            // Service nested in the catalogue's general
                                            // subsection. Collecting services from this model
                                            // visits Id 443 three times, as it does in each of the
                                            // other models.
                                            Note = new ServiceNoteModel()
                                            {
                                                EnglishDescription = "Service provided by a nurse.",
                                                FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                                Id = 3,
                                                Symbol = "1"
                                            },
                                            External = false,
                                            IsNewBrunswick = true,
                                            IsOntario = true,
                                            IsQuebec = true,
                                            IsAppointmentOnline = false,
                                            EnglishDescription = "Consultation with a professional.",
                                            FrenchDescription = "Consultation avec un professionnel.",
                                            SectionId = 1,
                                            Id = 443,
                                            EnglishTitle = "Quit smoking",
                                            FrenchTitle = "Cesser de fumer",
                                            SubsectionId = 0,
                                            EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                                            FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                                        }
                                    },
                                },
                            },
                            EnglishUrl = "https://www.pharmacy.example/en/health/pharmacy-services/",
                            FrenchUrl = "https://www.pharmacy.example/sante/services-en-pharmacie/",
                        }
                    },
                    Services = new List<ServiceModel>()
                    {
                        new ServiceModel()
                        {
                            // Last service of the catalogue. Across the constructor there are
                            // eighteen ServiceModel objects with Id 443: nine in the default store
                            // and nine in ServiceInformation, all separate.
                            Note = new ServiceNoteModel()
                            {
                                EnglishDescription = "Service provided by a nurse.",
                                FrenchDescription = "Service offert par un(e) infirmier(ère).",
                                Id = 3,
                                Symbol = "1"
                            },
                            External = false,
                            IsNewBrunswick = true,
                            IsOntario = true,
                            IsQuebec = true,
                            IsAppointmentOnline = false,
                            EnglishDescription = "Consultation with a professional.",
                            FrenchDescription = "Consultation avec un professionnel.",
                            SectionId = 1,
                            Id = 443,
                            EnglishTitle = "Quit smoking",
                            FrenchTitle = "Cesser de fumer",
                            SubsectionId = 0,
                            EnglishUrl = "https://www.pharmacy.example/en/health/services/quit-smoking/279/",
                            FrenchUrl = "https://www.pharmacy.example/sante/services/cesser-de-fumer/279/",
                        }
                    },
                    StoreNumber = DefaultStoreNumber,
                },
            };

            // The Id is a new GUID each time the data is built, so it changes after
            // DisposeInstance and differs between separately constructed instances. The matrix
            // contents are the same fixed values on every build.
            _calculateMatrix = new CalculateMatrixModel
            {
                Id = Guid.NewGuid().ToString(),
                Matrix = new MatrixModel(1, 1, new List<int> { 0 }, new List<int> { 0 }),
            };

            // These properties start out sharing the same dictionary and model instances as the
            // readonly fields. Adding to or removing from Stores changes _stores as well.
            // Assigning a new dictionary to a property replaces only the property, and
            // GetStoreInformation reads the property, not the field.
            SocialMedias = _socialMedias;
            // Stores holds four entries. If Stores is later assigned null, the next
            // GetStoreInformation call throws NullReferenceException, because it reads this
            // property without a null check.
            Stores = _stores;
            // First() takes whatever entry the dictionary enumerates first. With entries added
            // once and never removed, that is the first store in the list, DefaultStoreNumber.
            // Keep that store at the head of the list or this property points at a different
            // store. It is the same object as Stores[DefaultStoreNumber], so an edit through
            // either shows in both.
            StoreDetails = _stores.First().Value;
            // Customers shares _customers. A customer added through it under a key that differs
            // from its Email breaks the Email keying that the constructor set up.
            Customers = _customers;
            // ServiceInformation refers to the catalogue model itself, not a copy. An edit through
            // the property changes the object the field holds.
            ServiceInformation = _serviceInformation;
            // CalculateMatrix carries the Id generated above, so two reads from the same instance
            // return the same Id.
            CalculateMatrix = _calculateMatrix;
        }

        /// <summary>
        /// Map from store number to social-link response. The built data holds a single entry, for
        /// DefaultStoreNumber.
        /// </summary>
        public Dictionary<string, GetStoreSocialMediaLinksResponse> SocialMedias
        {
            // Public setter. Assigning replaces only this property; the _socialMedias field keeps
            // the dictionary the constructor built.
            set;
            // Returns the live dictionary. Standard Dictionary behaviour applies, so an
            // enumeration that is still running when someone adds or removes an entry throws.
            get;
        }

        /// <summary>
        /// Set once in the constructor to the entry enumerated first in Stores. Replacing Stores
        /// later does not move it.
        /// </summary>
        public StoreDetailsModel StoreDetails
        {
            // Assigning here changes only what StoreDetails returns. The store it pointed to stays
            // in Stores under its key.
            set;
            // Returns the same object as the Stores entry for DefaultStoreNumber until either
            // StoreDetails or that entry is replaced.
            get;
        }

        /// <summary>
        /// Store number to full store details. This is the map GetStoreInformation searches.
        /// </summary>
        public Dictionary<string, StoreDetailsModel> Stores
        {
            // Replacing Stores changes what GetStoreInformation searches from the next call on.
            // StoreDetails and _stores keep pointing at the originals.
            set;
            // Returns the live dictionary, so adding a store through it makes that store reachable
            // by GetStoreInformation straight away.
            get;
        }

        /// <summary>
        /// Email to customer record. The first customer's key depends on DefaultUserNameWithData at
        /// build time.
        /// </summary>
        public Dictionary<string, CustomerInformationModel> Customers
        {
            // Replacing Customers leaves _customers holding the dictionary built in the
            // constructor.
            set;
            // Returns the live dictionary; removing an entry through it also removes that entry
            // from _customers while the two are still the same object.
            get;
        }

        /// <summary>
        /// Service catalogue tagged with DefaultStoreNumber, separate from the default store's own
        /// service models.
        /// </summary>
        public ServiceInformationModel ServiceInformation
        {
            // The setter replaces the catalogue only for later readers of this instance. Other
            // instances are unaffected.
            set;
            // Returns the model itself, so nested list edits made by a caller persist on this
            // instance.
            get;
        }

        /// <summary>
        /// Matrix model holding a per-build Id.
        /// </summary>
        public CalculateMatrixModel CalculateMatrix
        {
            // Assigning a new model also replaces the Id that readers see. The previous model is
            // left as it was.
            set;
            // Returns the same object on each read until it is reassigned or the instance is
            // rebuilt.
            get;
        }

        /// <summary>
        /// Looks the number up in the Stores property as it stands at call time, so a replaced or
        /// edited Stores dictionary changes the result. The returned model is the live instance
        /// held in the dictionary, not a copy: changes a caller makes show up in every later
        /// lookup. A null storeNumber makes TryGetValue throw ArgumentNullException before the
        /// not-found branch is reached.
        /// </summary>
        public StoreInformationModel GetStoreInformation(string storeNumber)
        {
            // The lookup uses the comparer of whichever dictionary Stores currently holds. The one
            // built in the constructor compares ordinally and with case, so "02" or " 2" does not
            // find store "2".
            if (Stores.TryGetValue(storeNumber, out var storeDetails))
            {
                // Returns only the Information part of the store. Its service models and job list
                // are not reachable through this method.
                return storeDetails.Information;
            }

            // The not-found case throws a plain Exception, not KeyNotFoundException, so a caller
            // must catch Exception to handle an unknown store number. The valid keys are
            // DefaultStoreNumber, "2", "3" and "4".
            throw new Exception($"Store {storeNumber} not found");
        }
    }
}

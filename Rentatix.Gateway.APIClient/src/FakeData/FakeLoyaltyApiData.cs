/*
 * Serves canned loyalty-program responses from memory. A singleton holds member data keyed by
 * email and a fixed list of card records, and each public method reads or changes them in place of
 * remote calls. The global FakeDataConfigs.FakeDataTypeEnum picks the scenario, both at
 * construction and inside the model builders, which return null for NoMember; RegisterMember and
 * LinkCardByNumber switch it to None. Member data sits in value tuples, so methods that replace a
 * model write the copy back with Remove then Add, while changes to a model's own properties reach
 * the stored object directly. Dictionary access runs under lock(_data), and card lookups under
 * lock(_dataCard), taken inside the first when both are needed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Rentatix.Application;
using Rentatix.Application.Caches;
using Rentatix.Definitions.Models;
using Rentatix.Definitions.Models.Loyalty;
using Rentatix.Services;
using Rentatix.Services.Enums;
using Rentatix.Services.FakeDataConfigs;
using Xamarin.Forms;

namespace Rentatix.Gateway.APIClient.FakeData
{
    /// <summary>
    /// The constructor is private, so the only instance is the one reached through Instance;
    /// DisposeInstance drops it so that the next access rebuilds every field from the current
    /// scenario.
    /// </summary>
    public class FakeLoyaltyApiData
    {
        #region Properties

        private static FakeLoyaltyApiData _instance;
        /// <summary>
        /// Holds one known email, and both models come from the builders below, so under NoMember
        /// the entry starts as a pair of nulls. Field initializers run before the constructor body,
        /// which lets the switch there index this entry.
        /// </summary>
        private readonly Dictionary<string, (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel)> _data = new Dictionary<string, (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel)>
        {
            { "testuser1@mail.example", (GetLoyaltyMembershipInfoModel(), GetLoyaltyMemberInfoModel()) }
        };

        /// <summary>
        /// Resolved from the DependencyService global instance on every access rather than stored
        /// in a field.
        /// </summary>
        protected static ILoyaltyCache _loyaltyCache => DependencyService.Get<ILoyaltyCache>(DependencyFetchTarget.GlobalInstance);

        /// <summary>
        /// Card records that GetCardByNumber and LinkCardByNumber look up by number; the first
        /// three are CAPLegacy cards and the last two are virtual cards. Each NextStep.Rel value
        /// selects the reply GetCardByNumber gives. GetCardByNumber changes these shared objects,
        /// and the changes last until the instance is disposed.
        /// </summary>
        private readonly List<LoyaltyCardInfoModel> _dataCard = new List<LoyaltyCardInfoModel>()
        {
            new LoyaltyCardInfoModel("606171123411111111111", "E0003", LoyaltyCardType.CAPLegacy, DateTime.MinValue
                , new LoyaltyAddressModel("123 Rue Exemple", string.Empty, "Villeexemple", "H0H 0H0", "QC", "CA", "(555) 555-0100", string.Empty), new LoyaltyCardMetadataModel()
                {
                    AskConsent = true,
                    AskRegistrationBanner = true,
                    IsInvalid = false,
                    Links = new List<LoyaltyLinkModel>(),
                    Messages = new List<string>(),
                    NextStep = new LoyaltyLinkModel("www.test.com", "ValidatePostalCode", "GET"),
                    State = string.Empty
                }),
            new LoyaltyCardInfoModel("606171123611111111111", "E0003", LoyaltyCardType.CAPLegacy, DateTime.MinValue
                , new LoyaltyAddressModel("123 Rue Exemple", string.Empty, "Villeexemple", "H0H 0H0", "QC", "CA", "(555) 555-0100", string.Empty), new LoyaltyCardMetadataModel()
                {
                    AskConsent = true,
                    AskRegistrationBanner = true,
                    IsInvalid = false,
                    Links = new List<LoyaltyLinkModel>(),
                    Messages = new List<string>(),
                    NextStep = new LoyaltyLinkModel("www.test.com", "CardAlreadyLinkedToAMember", "GET"),
                    State = string.Empty
                }),
            new LoyaltyCardInfoModel("606171123811111111111", "E0003", LoyaltyCardType.CAPLegacy, DateTime.MinValue
                , new LoyaltyAddressModel("123 Rue Exemple", string.Empty, "Villeexemple", "H0H 0H0", "QC", "CA", "(555) 555-0100", string.Empty), new LoyaltyCardMetadataModel()
                {
                    AskConsent = true,
                    AskRegistrationBanner = true,
                    IsInvalid = false,
                    Links = new List<LoyaltyLinkModel>(),
                    Messages = new List<string>(),
                    NextStep = new LoyaltyLinkModel("www.test.com", "BothMembershipsHaveGivexCardNumber", "GET"),
                    State = string.Empty
                }),
            new LoyaltyCardInfoModel("606171123311111111111", "E0003", LoyaltyCardType.LoyaltyVirtualCard, DateTime.MinValue
                , new LoyaltyAddressModel("123 Rue Exemple", string.Empty, "Villeexemple", "H0H 0H0", "QC", "CA", "(555) 555-0100", string.Empty), new LoyaltyCardMetadataModel()
                {
                    AskConsent = true,
                    AskRegistrationBanner = true,
                    IsInvalid = false,
                    Links = new List<LoyaltyLinkModel>(),
                    Messages = new List<string>(),
                    NextStep = new LoyaltyLinkModel("www.test.com", "MoveCardToMember", "GET"),
                    State = string.Empty
                }),
            new LoyaltyCardInfoModel("606171123511111111111", "E0003", LoyaltyCardType.LoyaltyVirtualCard, DateTime.MinValue
                , new LoyaltyAddressModel("123 Rue Exemple", string.Empty, "Villeexemple", "H0H 0H0", "QC", "CA", "(555) 555-0100", string.Empty), new LoyaltyCardMetadataModel()
                {
                    AskConsent = true,
                    AskRegistrationBanner = true,
                    IsInvalid = false,
                    Links = new List<LoyaltyLinkModel>(),
                    Messages = new List<string>(),
                    NextStep = new LoyaltyLinkModel("www.test.com", "CardAlreadyLinkedToAMember", "GET"),
                    State = string.Empty
                }),
        };
        #endregion Properties

        #region Constructors

        private FakeLoyaltyApiData()
        {
           // Adjusts the freshly built entry for the current scenario; any value without a case
           // leaves the entry as the builders made it.
           switch (FakeDataConfigs.FakeDataTypeEnum)
            {
                case FakeDataTypeEnum.None:
                    {
                        return;
                    }
                case FakeDataTypeEnum.Card:
                    {
                        // Indexing returns a tuple copy, but Item1 is a class instance, so setting
                        // Cards here changes the stored model. This swaps the builder's virtual
                        // card for a CAPLegacy card with the same number.
                        _data["testuser1@mail.example"].Item1.Cards = new List<LoyaltyCardModel>
                        {
                            new LoyaltyCardModel("606171123411111111111", "E0003", LoyaltyCardType.CAPLegacy, DateTime.MinValue, true),
                        };
                        return;
                    }
                case FakeDataTypeEnum.NoCard:
                    {
                        _data["testuser1@mail.example"].Item1.Cards = new List<LoyaltyCardModel>();
                        return;
                    }
                case FakeDataTypeEnum.NoMember:
                    {
                        // With no member models in this scenario, only the loyalty cache is
                        // touched: SetHasAskSubscribe gets false for this fixed id.
                        _loyaltyCache.SetHasAskSubscribe("573b8420-4ef0-4f6f-a771-88e09cadfb95", false);
                        return;
                    }
            }
        }

        /// <summary>
        /// Replaces both models in the stored entry with newly built ones, so each read gets a new
        /// MembershipId and start date. The tuple parameter is a value copy: assigning its items
        /// changes nothing in _data until the Remove and Add below, and the caller's own tuple is
        /// left as it was. Callers hold lock(_data).
        /// </summary>
        private void RebuildMemberData((LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel) data, string email)
        {
            data.Item2 = GetLoyaltyMemberInfoModel();
            data.Item1 = GetLoyaltyMembershipInfoModel();
            _data.Remove(email);
            _data.Add(email, data);
        }

        /// <summary>
        /// Returns null under NoMember. Otherwise each call returns a new model with a fresh GUID
        /// MembershipId, the current time as start date and fixed balance figures. NoCard gives an
        /// empty Cards list and every other scenario gives one virtual card; either way the list
        /// exists for LinkCardByNumber to add to.
        /// </summary>
        private static LoyaltyMembershipInfoModel GetLoyaltyMembershipInfoModel()
        {
            if (FakeDataConfigs.FakeDataTypeEnum != FakeDataTypeEnum.NoMember)
            {
                return new LoyaltyMembershipInfoModel()
                {
                    BadInfo = new LoyaltyBadInfoModel(),
                    Balance = new LoyaltyBalanceModel()
                    {
                        Points = 42,
                        PointValue = 142,
                        PointValueForRedeem = 140
                    },
                    Cards = FakeDataConfigs.FakeDataTypeEnum == FakeDataTypeEnum.NoCard ? new List<LoyaltyCardModel>() : new List<LoyaltyCardModel> {
                         new LoyaltyCardModel("606171123411111111111", "E0003", LoyaltyCardType.LoyaltyVirtualCard, DateTime.MinValue, true),
                 },
                    Ereceipt = true,
                    InstantRedeemBlock = true,
                    MembershipFraudBlock = true,
                    MembershipId = Guid.NewGuid().ToString(),
                    MembershipStartDate = DateTime.Now,
                    Metadata = new LoyaltyMetadataModel()
                    {
                        CardMetadata = new LoyaltyMembershipCardMetadataModel()
                        {
                            CardStatuses = new List<LoyaltyCardStatusModel>(),
                            CardTypes = new List<LoyaltyCardTypeModel>()
                        }
                    }
                };
            }
            return null;
        }
        /// <summary>
        /// Returns null under NoMember. Without a request model the address and birth year are
        /// fixed defaults. With one, its Address and PersonalInfo are used as given, so a request
        /// with null parts yields a model with null parts.
        /// </summary>
        private static LoyaltyMemberInfoModel GetLoyaltyMemberInfoModel(LoyaltyGenericUpdateRequestModel registerMemberModel = null)
        {
            if (FakeDataConfigs.FakeDataTypeEnum != FakeDataTypeEnum.NoMember)
            {
                return new LoyaltyMemberInfoModel()
                {
                    BadInfo = new LoyaltyBadInfoModel(),
                    Address = registerMemberModel == null ? new LoyaltyAddressModel()
                    {
                        Address1 = "123 Rue Exemple",
                        Address2 = string.Empty,
                        CellPhoneNumber = string.Empty,
                        City = "Villeexemple",
                        CountryId = "CA",
                        PhoneNumber = "5555550100",
                        PostalCode = "H0H 0H0",
                        ProvinceId = "QC"
                    } : registerMemberModel.Address,
                    PersonalInfo = registerMemberModel == null ?  new LoyaltyPersonalInfoModel()
                    {
                        BirthYear = 1995,
                    } : registerMemberModel.PersonalInfo  
                };
            }
            return null;
        }

        #endregion Cosntructors

        #region Methods

        public static FakeLoyaltyApiData Instance
        {
            get
            {
                // The constructor's scenario adjustments run only here, so a later change to
                // FakeDataTypeEnum reaches them only after DisposeInstance, though the builders
                // read the scenario on every call.
                if (_instance == null)
                {
                    _instance = new FakeLoyaltyApiData();
                }

                return _instance;
            }
        }

        public static void DisposeInstance()
        {
            // The next read of Instance runs all field initializers and the constructor again,
            // which restores the cards' original NextStep values and errors.
            _instance = null;
        }

        /// <summary>
        /// Returns null for an unknown email; a known one is rebuilt first, see RebuildMemberData.
        /// </summary>
        public LoyaltyMembershipInfoModel GetMemberCardsAndPoints(string email)
        {
            lock (_data)
            {
                if (_data.TryGetValue(email, out (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel) data))
                {
                    RebuildMemberData(data, email);
                    return data.Item1;
                }

                return null;
            }
        }

        /// <summary>
        /// Same lookup and rebuild as GetMemberCardsAndPoints, returning the member-info half of
        /// the entry instead.
        /// </summary>
        public LoyaltyMemberInfoModel GetMemberInfo(string email)
        {
            lock (_data)
            {
                if (_data.TryGetValue(email, out (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel) data))
                {
                    RebuildMemberData(data, email);
                    return data.Item2;
                }

                return null;
            }
        }

        public LoyaltyMembershipInfoModel RegisterMember(string email, LoyaltyGenericUpdateRequestModel registerMemberModel)
        {
            lock (_data)
            {
                if (_data.TryGetValue(email, out (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel) data))
                {
                    // Must run before the two builders, which return null under NoMember. It also
                    // changes the scenario for every later call, and for the constructor after
                    // DisposeInstance.
                    FakeDataConfigs.FakeDataTypeEnum = FakeDataTypeEnum.None;
                    // Address and personal info come from the request, while the membership model
                    // is built fresh with a new id.
                    data.Item2 = GetLoyaltyMemberInfoModel(registerMemberModel);
                    data.Item1 = GetLoyaltyMembershipInfoModel();
                    // Same copy-then-replace rule as in RebuildMemberData above.
                    _data.Remove(email);
                    _data.Add(email, data);
                    return data.Item1;
                }

                return null;
            }
        }

        /// <summary>
        /// Only the member-info half is replaced; the membership and its cards are kept. The
        /// request's Address and PersonalInfo are stored as given, and the result is built with
        /// true for a known email and false for an unknown one.
        /// </summary>
        public LoyaltyUpdateInfoModel UpdateMemberInfo(string email, LoyaltyUpdateMemberInfoRequestModel updateMemberInfoModel)
        {
            lock (_data)
            {
                if (_data.TryGetValue(email, out (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel) data))
                {
                    data.Item2 = new LoyaltyMemberInfoModel()
                    {
                        BadInfo = new LoyaltyBadInfoModel(false, false, string.Empty),
                        Address = updateMemberInfoModel.Address,
                        PersonalInfo = updateMemberInfoModel.PersonalInfo
                    };
                    _data.Remove(email);
                    _data.Add(email, data);

                    return new LoyaltyUpdateInfoModel(true);
                }

                return new LoyaltyUpdateInfoModel(false);
            }
        }

        public bool UpdateEReceipt(bool eReceipt)
        {
            // Accepts any value and changes no stored data.
            return true;
        }

        /// <summary>
        /// The card number must match a record in _dataCard, since that record's fields are copied
        /// into the new LoyaltyCardModel. Locks are taken as _data first, then _dataCard.
        /// </summary>
        public LoyaltyMembershipInfoModel LinkCardByNumber(string email, LoyaltyLinkCardByNumberRequestModel model)
        {
            lock (_data)
            {
                if (_data.TryGetValue(email, out (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel) data))
                {
                    lock (_dataCard)
                    {
                        LoyaltyCardInfoModel card = _dataCard.FirstOrDefault(x => x.CardNumber == model.CardNumber);
                        // Under NoMember, Item1 is null, so the scenario is switched to None and
                        // both models are rebuilt and stored before a card can be added to Cards.
                        if (FakeDataConfigs.FakeDataTypeEnum == FakeDataTypeEnum.NoMember)
                        {
                            FakeDataConfigs.FakeDataTypeEnum = FakeDataTypeEnum.None;
                            data.Item2 = GetLoyaltyMemberInfoModel();
                            data.Item1 = GetLoyaltyMembershipInfoModel();
                            _data.Remove(email);
                            _data.Add(email, data);
                        }
                        // Item1 is the same object the dictionary holds, so the added card
                        // persists. For example, number 606171123311111111111 appends a
                        // LoyaltyVirtualCard with status E0003 and false as the last argument;
                        // linking the same number twice adds two entries.
                        data.Item1.Cards.Add(new LoyaltyCardModel(card.CardNumber, card.CardStatusId, card.CardTypeId, card.CardCreationDate, false));
                    }

                    return data.Item1;
                }

                return null;
            }
        }

        /// <summary>
        /// Returns the shared record itself, not a copy, with its Errors filled from NextStep.Rel
        /// and, for CAPLegacy cards, from the postal code.
        /// </summary>
        public LoyaltyCardInfoModel GetCardByNumber(string cardNumber, string postalCode)
        {
            lock (_dataCard)
            {
                LoyaltyCardInfoModel card = _dataCard.FirstOrDefault(x => x.CardNumber == cardNumber);

                if (card == null)
                {
                    // An unknown number gets a new empty record holding a single 400 error saying
                    // the number is not valid.
                    card = new LoyaltyCardInfoModel();
                    card.Errors.Add(new ErrorModel("400", "Ce numéro de carte n'est pas valide"));
                    return card;
                }

                if (card.CardTypeId == LoyaltyCardType.CAPLegacy)
                {
                    // Errors is reset on each lookup so that messages from earlier calls on this
                    // shared record do not pile up.
                    card.Errors = new List<ErrorModel>();

                    // The Rel checks come before the postal code, so a card flagged as already
                    // linked, or as a duplicate legacy card, fails whatever code is given.
                    if (card.Metadata.NextStep.Rel == "CardAlreadyLinkedToAMember")
                    {
                        card.Errors.Add(new ErrorModel("400", "La carte est déjà lier à un membre"));
                    }
                    else if (card.Metadata.NextStep.Rel == "BothMembershipsHaveGivexCardNumber")
                    {
                        card.Errors.Add(new ErrorModel("400", "Une carte Legacy est déjà associé au compte."));
                    }
                    else if (!string.IsNullOrEmpty(postalCode) && postalCode.ToUpperInvariant() == card.Address.PostalCode.ToUpperInvariant())
                    {
                        // The comparison ignores case through ToUpperInvariant but is otherwise
                        // exact. For card 606171123411111111111, h0h 0h0 passes with no error,
                        // while H0H0H0 or H0H 0H1 fall to the mismatch error below. A null or
                        // empty code leaves both Rel and Errors untouched.
                        card.Metadata.NextStep.Rel = "ValidatePostalCode";
                    }
                    else if (!string.IsNullOrEmpty(postalCode) && postalCode.ToUpperInvariant() != card.Address.PostalCode.ToUpperInvariant())
                    {
                        card.Errors.Add(new ErrorModel("400", "Mauvaise combination de code postal et de numéro de carte."));
                    }
                }
                else
                {
                    // Virtual cards ignore the postal code, and only the already-linked flag gives
                    // an error: 606171123511111111111 fails, while 606171123311111111111 returns
                    // with no errors.
                    card.Errors = new List<ErrorModel>();

                    if (card.Metadata.NextStep.Rel == "CardAlreadyLinkedToAMember")
                    {
                        card.Errors.Add(new ErrorModel("400", "La carte est déjà lier à un membre"));
                    }
                }

                return card;
            }
        }

        /// <summary>
        /// Sets the address on the stored member-info object directly, which needs no Remove and
        /// Add since the object is shared. No card is created, and the membership model is returned
        /// unchanged. Under NoMember, Item2 is null, so the entry must hold built models first.
        /// </summary>
        public LoyaltyMembershipInfoModel CreateMemberCard(string email, LoyaltyAddressModel address)
        {
            lock (_data)
            {
                if (_data.TryGetValue(email, out (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel) data))
                {
                    data.Item2.Address = address;
                    return data.Item1;
                }

                return null;
            }
        }

        public bool DeactivateMemberCard(string email, string cardNumber, bool isStolen)
        {
            lock (_data)
            {
                if (_data.TryGetValue(email, out (LoyaltyMembershipInfoModel, LoyaltyMemberInfoModel) data))
                {
                    // Removes the first card in the membership whose number matches. First throws
                    // InvalidOperationException when none matches, so the method returns true only
                    // for a known email with a matching card, and false for an unknown email.
                    data.Item1.Cards.Remove(data.Item1.Cards.First(card => card.CardNumber == cardNumber));
                    return true;
                }

                return false;
            }
        }
        #endregion Methods
    }
}

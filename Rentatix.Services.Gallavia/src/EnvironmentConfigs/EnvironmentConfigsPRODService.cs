/*
 * Holds the production endpoints behind IEnvironmentConfigsService: service base addresses, web
 * pages for each feature, and the single sign-on settings. Most pages come in French and English
 * pairs. The sign-on authorities are built on each read from a private base address and the
 * tenant. Apart from the settable Environment, every member is a getter with no side effects.
 */
using System;
using System.Collections.Generic;
using Rentatix.Services.Enums;
using Rentatix.Services.EnvironmentConfigs;

namespace Rentatix.Services.Gallavia.EnvironmentConfigs
{
    public class EnvironmentConfigsPRODService : IEnvironmentConfigsService
    {
        /// <summary>
        /// This is the only settable member; it starts at PROD, but a caller may overwrite it on
        /// this instance.
        /// </summary>
        public EnvironmentEnum Environment { get; set; } = EnvironmentEnum.PROD;
        public int APIVersion => 1;
        public bool EnableAnalytics => true;

        public string StoreLocatorBaseUrl => "https://www.pharmacy.example/StoreLocator/StoreLocator.svc/";
        public string MobileAppAPIBaseUrl => "https://wsappmobile.pharmacy.example/v3/api/";
        public string BaseUrl => "https://www.pharmacy.example/";
        public string CouponsBaseUrl => "https://coupons.pharmacy.example/";
        /// <summary>
        /// Unlike the other base addresses, this one has no trailing slash, so a relative path
        /// added to it needs its own leading separator.
        /// </summary>
        public string APIBaseUrl => "https://www.pharmacy.example/api";
        public string BiometricAPIBaseUrl => "https://api.loyaltyid.example/biometrics/";

        public string ApplyJobUrl => "https://www.pharmacy.example/carrieres/Postuler.aspx";
        public string AvailableJobUrl => "https://www.pharmacy.example/carrieres/RechercheDetail.aspx";

        public string DrugDictionaryFrUrl => "https://www.pharmacy.example/appmobile/dictionnaire-des-medicaments/";
        public string DrugDictionaryEnUrl => "https://www.pharmacy.example/en/mobileapp/medication-dictionary/";

        public string OffersFrUrl => "https://www.pharmacy.example/appmobile/circulaire-en-ligne-v2/";
        public string OffersEnUrl => "https://www.pharmacy.example/en/mobileapp/online-flyers-v2/";

        public string TermsConditionsFrUrl => "https://www.pharmacy.example/note-legale/conditions-utilisation/";
        public string TermsConditionsEnUrl => "https://www.pharmacy.example/en/legal-notice/terms-of-use/";

        public string PrivacyPolicyFrUrl => "https://www.pharmacy.example/note-legale/conditions-utilisation-et-protection-vie-privee/";
        public string PrivacyPolicyEnUrl => "https://www.pharmacy.example/en/legal-notice/conditions-of-use-and-protection-of-privacy/";

        public string CommentsSuggestionsFrUrl => "https://www.pharmacy.example/nous-joindre/formulaire/application-mobile/";
        public string CommentsSuggestionsEnUrl => "https://www.pharmacy.example/en/contact-us/form/mobile-app/";

        public string HealthRecordWebFrUrl => "https://www.pharmacy.example/mondossiersante/Default.aspx?langtype=3084";
        public string HealthRecordWebEnUrl => "https://www.pharmacy.example/mondossiersante/Default.aspx?langtype=1033";

        public string ShoppingFrUrl => "";
        public string ShoppingEnUrl => "";

        public string LandingPageLearnMoreUrl => "https://www.loyaltyprogram.example/";
        public string TermsAndConditionsLinkEnUrl => "https://www.pharmacy.example/en/legal-notice/conditions-of-use-and-protection-of-privacy/";
        public string TermsAndConditionsLinkFrUrl => "https://www.pharmacy.example/notes-legales/conditions-utilisation-et-protection-vie-privee/";
        public string TermsAndConditionsCustomerCareEnUrl => "https://www.pharmacy.example/en/contact-us/";
        public string TermsAndConditionsCustomerCareFrUrl => "https://www.pharmacy.example/nous-joindre/";
        public string TermsAndConditionsModalityEnUrl => "https://www.loyaltyprogram.example/en/program-terms";
        public string TermsAndConditionsModalityFrUrl => "https://www.loyaltyprogram.example/modalites-programme";
        public string HowItWorksFrUrl => "https://www.loyaltyprogram.example/centre-aide";
        public string HowItWorksEnUrl => "https://www.loyaltyprogram.example/en/help-center?category=coupons";
        public string SeeAllOfferFrUrl => "https://www.loyaltyprogram.example/coupons";
        public string SeeAllOfferEnUrl => "https://www.loyaltyprogram.example/en/coupons";
        public string IWantToKnowMoreButtonFrUrl => "https://www.loyaltyprogram.example/carte-moi-rbc-visa";
        public string IWantToKnowMoreButtonEnUrl => "https://www.loyaltyprogram.example/en/moi-rbc-visa-card";

        /// <summary>
        /// This works even though _webClientBaseUrl is declared further down, because field
        /// initializers run before any getter can be called. The base ends in a slash, so adding
        /// "fr" gives a language path segment right under the profile host.
        /// </summary>
        public string ManageAccountFrUrl => _webClientBaseUrl + "fr";
        public string ManageAccountEnUrl => _webClientBaseUrl + "en";

        public string DeleteAccountFrUrl => "https://support.retailer.example/moi?lang=fr&id=csm_moi_demand";
        public string DeleteAccountEnUrl => "https://support.retailer.example/moi?lang=en&id=csm_moi_demand";

        // SSO
        private string _webClientBaseUrl = "https://profile.loyaltyid.example/";
        private readonly string _ssoAuthBaseUrl = "https://auth.loyaltyid.example/";

        public string ClientId => "YOUR_B2C_CLIENT_ID";
        public string IosKeyChainGroup => "ca.gallavia.mobile";
        /// <summary>
        /// This must equal SsoConstants.CallbackScheme + "://" + SsoConstants.CallbackHost. It is
        /// written out here, not built from them, so a change to either constant has to be repeated
        /// here.
        /// </summary>
        public string RedirectUri => "auth.ca.gallavia.mobile://auth";
        public string Tenant => "YOUR_B2C_TENANT_ID";
        /// <summary>
        /// For tenant T this gives the auth base followed by "T/", so paths added to it carry the
        /// tenant.
        /// </summary>
        public string BiometricAuthBaseUrl => _ssoAuthBaseUrl + Tenant + "/";
        /// <summary>
        /// The pattern is auth base + "tfp/" + tenant + "/" + policy name. The two authorities
        /// differ only in their final policy segment: SUSI for sign-up and sign-in, BIO for
        /// biometrics.
        /// </summary>
        public string AuthoritySignUpSignIn => _ssoAuthBaseUrl + "tfp/" + Tenant + "/B2C_1A_SUSI";
        public string AuthorityBiometric => _ssoAuthBaseUrl + "tfp/" + Tenant + "/B2C_1A_BIO";
        /// <summary>
        /// A new array is made on each read, so callers cannot change a shared list. offline_access
        /// and openid are standard OpenID Connect scopes, and only the third entry differs between
        /// the two lists.
        /// </summary>
        public IEnumerable<string> ScopesSignUpSignIn => new[] { "offline_access", "openid", "https://retailerb2c.example/gallavia-mobile-api/public" };
        public IEnumerable<string> ScopesBiometric => new[] { "offline_access", "openid", "https://retailerb2c.example/b2c-api-biometrics/public" };
    }
}

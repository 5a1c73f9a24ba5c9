/*
 * Holds the production environment settings for the MELLARIX variant: the API version, the
 * analytics switch, service base addresses, paired French and English page links, and sign-in
 * client settings. Most members return fixed strings. The account-management links and the sign-in
 * authority links are instead built on each read from Tenant and the two private base addresses
 * declared at the end of the class. Callers pick the Fr or En member of each pair by language.
 */
using Rentatix.Services.EnvironmentConfigs;
using Rentatix.Services.Enums;
using System.Collections.Generic;

namespace Rentatix.Services.MELLARIX.EnvironmentConfigs
{
    public class EnvironmentConfigsPRODService : IEnvironmentConfigsService
    {
        /// <summary>
        /// This is the only member with a setter, so callers can change the environment value at
        /// runtime; it starts at PROD.
        /// </summary>
        public EnvironmentEnum Environment { get; set; } = EnvironmentEnum.PROD;
        public int APIVersion => 1;

        public bool EnableAnalytics => true;

        public string BaseUrl => "https://www.alvira.com/";

        public string CouponsBaseUrl => "https://couponsmoi.alvira.com/";

        public string StoreLocatorBaseUrl => "https://www.alvira.com/StoreLocator/StoreLocator.svc/";

        public string MobileAppAPIBaseUrl => "https://wsappmobile.alvira.com/v3/api/";

        public string APIBaseUrl => "https://www.alvira.com/api";

        public string BiometricAPIBaseUrl => "https://api.loyalty-id.example/biometrics/";

        public string ApplyJobUrl => "https://www.alvira.com/carrieres/Postuler.aspx";

        public string AvailableJobUrl => "https://www.alvira.com/carrieres/RechercheDetail.aspx";

        public string DrugDictionaryFrUrl => "https://www.alvira.com/appmobile/dictionnaire-des-medicaments/";
        public string DrugDictionaryEnUrl => "https://www.alvira.com/en/mobileapp/medication-dictionary/";

        public string OffersFrUrl => "https://www.alvira.com/appmobile/circulaire-en-ligne-v2/";
        public string OffersEnUrl => "https://www.alvira.com/en/mobileapp/online-flyers-v2/";

        public string TermsConditionsFrUrl => "https://www.alvira.com/note-legale/conditions-utilisation/";
        public string TermsConditionsEnUrl => "https://www.alvira.com/en/legal-notice/terms-of-use/";

        public string PrivacyPolicyFrUrl => "https://www.alvira.com/note-legale/enonce-de-confidentialite/";
        public string PrivacyPolicyEnUrl => "https://www.alvira.com/en/legal-notice/privacy-policy/";

        public string CommentsSuggestionsFrUrl => "https://www.alvira.com/nous-joindre/formulaire/application-mobile/";
        public string CommentsSuggestionsEnUrl => "https://www.alvira.com/en/contact-us/form/mobile-app/";

        /// <summary>
        /// The two health-record links point at the same page and differ only in the langtype query
        /// value.
        /// </summary>
        public string HealthRecordWebFrUrl => "https://www.alvira.com/mondossiersante/Default.aspx?langtype=3084";
        public string HealthRecordWebEnUrl => "https://www.alvira.com/mondossiersante/Default.aspx?langtype=1033";

        public string ShoppingFrUrl => "https://www.alvira.com/magasiner/";
        public string ShoppingEnUrl => "https://www.alvira.com/en/shopping/ ";

        public string LandingPageLearnMoreUrl => "https://www.rewards-program.example/";
        public string TermsAndConditionsLinkEnUrl => "https://www.gallavia.ca/en/legal-notice/conditions-of-use-and-protection-of-privacy/";
        public string TermsAndConditionsLinkFrUrl => "https://www.gallavia.ca/notes-legales/conditions-utilisation-et-protection-vie-privee/";
        public string TermsAndConditionsCustomerCareEnUrl => "https://www.gallavia.ca/en/contact-us/";
        public string TermsAndConditionsCustomerCareFrUrl => "https://www.gallavia.ca/nous-joindre/";

        public string TermsAndConditionsModalityEnUrl => "https://www.rewards-program.example/en/program-terms";
        public string TermsAndConditionsModalityFrUrl => "https://www.rewards-program.example/modalites-programme";

        public string HowItWorksFrUrl => "https://www.rewards-program.example/centre-aide";
        public string HowItWorksEnUrl => "https://www.rewards-program.example/en/help-center?category=coupons";

        public string SeeAllOfferFrUrl => "https://www.rewards-program.example/coupons";
        public string SeeAllOfferEnUrl => "https://www.rewards-program.example/en/coupons";

        public string IWantToKnowMoreButtonFrUrl => "https://www.rewards-program.example/carte-moi-rbc-visa";
        public string IWantToKnowMoreButtonEnUrl => "https://www.rewards-program.example/en/moi-rbc-visa-card";

        /// <summary>
        /// Appends the language code to the private profile base address, giving that address
        /// followed by fr or en.
        /// </summary>
        public string ManageAccountFrUrl => $"{_webClientBaseUrl}fr";
        public string ManageAccountEnUrl => $"{_webClientBaseUrl}en";

        public string DeleteAccountFrUrl => "https://support-portal.example/moi?lang=fr&id=csm_moi_demand";
        public string DeleteAccountEnUrl => "https://support-portal.example/moi?lang=en&id=csm_moi_demand";

        public string ClientId => "YOUR_CLIENT_ID";
        public string IosKeyChainGroup => "com.alvira.mobile";
        /// <summary>
        /// Matches SsoConstants.CallbackScheme and CallbackHost joined with ://, so a change to
        /// either value needs a matching change here.
        /// </summary>
        public string RedirectUri => "auth.com.alvira.mobile://auth";
        public string Tenant => "YOUR_TENANT_ID";
        /// <summary>
        /// Builds the base address followed by Tenant and a trailing slash.
        /// </summary>
        public string BiometricAuthBaseUrl => $"{_ssoAuthBaseUrl}{Tenant}/";
        /// <summary>
        /// Both authorities share the base address and the tfp/Tenant path, and differ only in the
        /// last policy segment: SUSI for sign-up and sign-in, BIO for biometrics.
        /// </summary>
        public string AuthoritySignUpSignIn => $"{_ssoAuthBaseUrl}tfp/{Tenant}/B2C_1A_SUSI";
        public string AuthorityBiometric => $"{_ssoAuthBaseUrl}tfp/{Tenant}/B2C_1A_BIO";
        /// <summary>
        /// Each read allocates a new array, so callers never share one list. Each list pairs the
        /// standard offline_access and openid scopes with a single API scope.
        /// </summary>
        public IEnumerable<string> ScopesSignUpSignIn => new string[] { "offline_access", "openid", "https://b2c-tenant.example/alvira-mobile-api/public" };
        public IEnumerable<string> ScopesBiometric => new string[] { "offline_access", "openid", "https://b2c-tenant.example/b2c-api-biometrics/public" };

        // Bannière Prod
        private readonly string _webClientBaseUrl = "https://profile.loyalty-id.example/";
        /// <summary>
        /// The interpolated properties above read these instance fields only when accessed, so it
        /// does not matter that the fields are declared after them.
        /// </summary>
        private readonly string _ssoAuthBaseUrl = "https://auth.loyalty-id.example/";
    }
}

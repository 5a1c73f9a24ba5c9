using System.Collections.Generic;
using Rentatix.Services.Enums;

namespace Rentatix.Services.EnvironmentConfigs
{
    /// <summary>
    /// Environment configurations class, contain configurations for MELLARIX V1 API, etc.
    /// </summary>
    public interface IEnvironmentConfigsService
    {
        #region Properties

        /// <summary>
        /// Current environment
        /// </summary>
        EnvironmentEnum Environment { get; }

        /// <summary>
        /// Current API version
        /// </summary>
        int APIVersion { get; }

        /// <summary>
        /// Enable analytics
        /// </summary>
        bool EnableAnalytics { get; }

        #region WEB URL

        #region MELLARIX

        /// <summary>
        /// MELLARIX API base url.
        /// </summary>
        string BaseUrl { get; }

        /// <summary>
        /// MELLARIX coupons base url.
        /// </summary>
        string CouponsBaseUrl { get; }

        /// <summary>
        /// MELLARIX store locator base url.
        /// </summary>
        string StoreLocatorBaseUrl { get; }

        /// <summary>
        /// MELLARIX Mobile APIbase url.
        /// </summary>
        string MobileAppAPIBaseUrl { get; }

        /// <summary>
        /// MELLARIX base URL.
        /// </summary>
        string APIBaseUrl { get; }

        /// <summary>
        /// MELLARIX Biometric API base url.
        /// </summary>
        string BiometricAPIBaseUrl { get; }

        /// <summary>
        /// MELLARIX Apply Job URL
        /// </summary>
        string ApplyJobUrl { get; }

        /// <summary>
        /// MELLARIX Available job URL
        /// </summary>
        string AvailableJobUrl { get; }

        /// <summary>
        /// URL for delete account FR.
        /// </summary>
        string DeleteAccountFrUrl { get; }

        /// <summary>
        /// URL for delete account EN.
        /// </summary>
        string DeleteAccountEnUrl { get; }

        /// <summary>
        /// URL for manage account FR.
        /// </summary>
        string ManageAccountFrUrl { get; }

        /// <summary>
        /// URL for manage account EN.
        /// </summary>
        string ManageAccountEnUrl { get; }

        /// <summary>
        /// URL for drug dictionary FR.
        /// </summary>
        string DrugDictionaryFrUrl { get; }

        /// <summary>
        /// URL for drug dictionary EN.
        /// </summary>
        string DrugDictionaryEnUrl { get; }

        /// <summary>
        /// URL for offers FR.
        /// </summary>
        string OffersFrUrl { get; }

        /// <summary>
        /// URL for offers URL EN.
        /// </summary>
        string OffersEnUrl { get; }

        /// <summary>
        /// URL for terms and conditions FR.
        /// </summary>
        string TermsConditionsFrUrl { get; }

        /// <summary>
        /// URL for terms and conditions EN.
        /// </summary>
        string TermsConditionsEnUrl { get; }

        /// <summary>
        /// URL for Privacy policy FR.
        /// </summary>
        string PrivacyPolicyFrUrl { get; }

        /// <summary>
        /// URL for Privacy policy EN.
        /// </summary>
        string PrivacyPolicyEnUrl { get; }

        /// <summary>
        /// URL for comments and suggestions FR.
        /// </summary>
        string CommentsSuggestionsFrUrl { get; }
        /// <summary>
        /// URL for comments and suggestions EN.
        /// </summary>
        string CommentsSuggestionsEnUrl { get; }

        /// <summary>
        /// URL for healtrecord my profile.
        /// </summary>
        string HealthRecordWebFrUrl { get; }

        /// <summary>
        /// URL for healtrecord my profile.
        /// </summary>
        string HealthRecordWebEnUrl { get; }

        /// <summary>
        /// URL for Shopping FR.
        /// </summary>
        string ShoppingFrUrl { get; }

        /// <summary>
        /// URL for Shopping EN.
        /// </summary>
        string ShoppingEnUrl { get; }

        /// <summary>
        /// URL for Landing Page Learn More.
        /// </summary>
        string LandingPageLearnMoreUrl { get; }

        /// <summary>
        /// URL for terms & conditions English link.
        /// </summary>
        string TermsAndConditionsLinkEnUrl { get; }

        /// <summary>
        /// URL for terms & conditions French link.
        /// </summary>
        string TermsAndConditionsLinkFrUrl { get; }

        /// <summary>
        /// URL for terms & conditions  Customercare English link.
        /// </summary>
        string TermsAndConditionsCustomerCareEnUrl { get; }

        /// <summary>
        /// URL for terms & conditions Customercare French link.
        /// </summary>
        string TermsAndConditionsCustomerCareFrUrl { get; }

        /// <summary>
        /// URL for terms & conditions Modality English link.
        /// </summary>
        string TermsAndConditionsModalityEnUrl { get; }

        /// <summary>
        /// URL for terms & conditions Modality French link.
        /// </summary>
        string TermsAndConditionsModalityFrUrl { get; }

        /// <summary>
        /// URL for How it works french page.
        /// </summary>
        string HowItWorksFrUrl { get; }

        /// <summary>
        /// URL for How it works english page.
        /// </summary>
        string HowItWorksEnUrl { get; }

        /// <summary>
        /// URL for See all of my offers french page.
        /// </summary>
        string SeeAllOfferFrUrl { get; }

        /// <summary>
        /// URL for See all of my offers english page.
        /// </summary>
        string SeeAllOfferEnUrl { get; }

        /// <summary>
        /// URL for I want to know more my offers page.
        /// </summary>
        string IWantToKnowMoreButtonFrUrl { get; }

        /// <summary>
        /// URL for I want to know more button offers english page.
        /// </summary>
        string IWantToKnowMoreButtonEnUrl { get; }

        #endregion

        #endregion

        #region Biometric

        /// <summary>
        /// Gets the client id.
        /// </summary>
        string ClientId { get; }

        /// <summary>
        /// Gets the tenant.
        /// </summary>
        string Tenant { get; }

        /// <summary>
        /// Gets the iOS key chain group.
        /// </summary>
        string IosKeyChainGroup { get; }

        /// <summary>
        /// Gets the redirect URI.
        /// </summary>
        string RedirectUri { get; }

        /// <summary>
        /// Biometric authentication base url.
        /// </summary>
        string BiometricAuthBaseUrl { get; }

        /// <summary>
        /// Gets the authority SUSI
        /// </summary>
        string AuthoritySignUpSignIn { get; }

        /// <summary>
        /// Gets the authority BIO
        /// </summary>
        string AuthorityBiometric { get; }

        /// <summary>
        /// Gets the scopes SUSI
        /// </summary>
        IEnumerable<string> ScopesSignUpSignIn { get; }

        /// <summary>
        /// Gets the scopes BIO
        /// </summary>
        IEnumerable<string> ScopesBiometric { get; }

        #endregion
        #endregion
    }
}

using System.Globalization;
using System.Linq;
using System.Reflection;
using Rentatix.Resources.Services.Implementations;
using Rentatix.Resources.Texts;
using Rentatix.Services.AppConfigs;
using Xamarin.Forms;
using Xunit;
using GallaviaAppConfigs = Rentatix.Services.Gallavia.AppConfigs.AppConfigsService;

namespace Rentatix.Tests.Resources
{
    public class TextResourceTests
    {
        [Fact]
        public void Lookup_ThroughTheFlavourFile_ReturnsTheDesignerValue_InBothLanguages()
        {
            TestPlatform.Ensure();
            DependencyService.Register<IAppConfigsService, GallaviaAppConfigs>();
            var translateService = new TranslateService();
            MELLARIXTextResource.Culture = new CultureInfo("en-CA");

            Assert.Equal("Rentatix.Resources.Texts.GallaviaTextResource", MELLARIXTextResource.ResourceManager.BaseName);
            Assert.Equal("Privacy policy", MELLARIXTextResource.AboutView_PrivacyPolivy);
            Assert.Equal("<b>Note :</b> Connection by email/password will still be available.", MELLARIXTextResource.ProfileView_BiometryNote);
            Assert.Equal("You didn't accept geolocation.\n", translateService.GetString("FindPharmacyView_GeolocationPermission_Title", new CultureInfo("en-CA")));
            Assert.Equal("Politique de confidentialité", translateService.GetString("AboutView_PrivacyPolivy", new CultureInfo("fr-CA")));
        }

        [Fact]
        public void EveryDesignerKey_ResolvesToAValue()
        {
            foreach (var type in new[] { typeof(MELLARIXTextResource), typeof(GallaviaTextResource) })
            {
                var missing = type.GetProperties(BindingFlags.Public | BindingFlags.Static)
                    .Where(p => p.PropertyType == typeof(string) && string.IsNullOrEmpty((string)p.GetValue(null)))
                    .Select(p => p.Name);
                Assert.Empty(missing);
            }
        }
    }
}

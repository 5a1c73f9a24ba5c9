using System.Collections.Generic;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.AppManagement;

namespace Rentatix.Gateway.APIClient.FakeData
{
    public class FakeAppManagementApiData
    {
        private FakeAppManagementApiData()
        {

        }

        private static FakeAppManagementApiData _instance;

        public static FakeAppManagementApiData Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FakeAppManagementApiData();
                }
                return _instance;
            }
        }

        private readonly CheckVersionModel _defaultVersion = new CheckVersionModel("5.1.4", RequiredActionEnum.None, string.Empty); //current version in development we must change and verify to can start app
        /// <summary>
        /// Each key must equal its model's version string, because CheckVersion matches keys
        /// exactly.
        /// </summary>
        private readonly Dictionary<string, CheckVersionModel> _versionDictionaries = new Dictionary<string, CheckVersionModel>
        {
            {"1.0.0" , new CheckVersionModel("1.0.0", RequiredActionEnum.Mandatory, "Mise à jour obligatoire")},
            {"2.0.0" , new CheckVersionModel("2.0.0", RequiredActionEnum.Optional, "Mise à jour optionnelle")},
        };

        public CheckVersionModel DefaultVersion => _defaultVersion;

        /// <summary>
        /// Only an exact version string matches; the "5.1.4" default needs no action. Any other
        /// version gets the "2.0.0" optional-update entry. A null version throws from TryGetValue.
        /// </summary>
        public CheckVersionModel CheckVersion(string version)
        {
            lock (_versionDictionaries)
            {
                if (_versionDictionaries.TryGetValue(version, out var result))
                {
                    return result;
                }

                if (version == _defaultVersion.ActiveVersion)
                {
                    return _defaultVersion;
                }

                return _versionDictionaries.GetValueOrDefault("2.0.0");
            }
        }
    }
}

using Rentatix.Services.Enums;

namespace Rentatix.Services.EnvironmentConfigs
{
    /// <summary>
    ///  Inject environment configuration for selected environment.
    /// </summary>
    public interface IEnvironmentConfigsInjectionService
    {
        /// <summary>
        /// Loads the configuration of the given environment so later lookups return its values.
        /// </summary>
        void InjectEnvironmentConfigs(EnvironmentEnum currentEnvironment);
    }
}

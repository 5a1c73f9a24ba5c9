using SQLite;

namespace Rentatix.Definitions.Models.Biometric
{
    /// <summary>
    /// The user whose biometric sign-in is set up on this device, or who refused it.
    /// </summary>
    public class BiometricUserModel
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public bool RefusedOnce { get; set; }
    }
}

namespace JalbeRa.Services
{
    /// <summary>
    /// Defines a phone service of Xamarin.Essentials.
    /// </summary>
    public interface IXamarijalbeRaPhoneService
    {
        /// <summary>
        /// Opens the phone call dialer.
        /// </summary>
        /// <param name="number">The phone number.</param>
        void Open(string number);
    }
}

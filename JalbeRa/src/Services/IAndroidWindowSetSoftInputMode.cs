namespace JalbeRa.Services
{
    /// <summary>
    /// Defines how the Android window resizes for the soft keyboard.
    /// </summary>
    public interface IAndroidWindowSetSoftInputMode
    {
        void SetSoftInputModeAdjustNothing();

        void SetSoftInputModeAdjustResize();
    }
}

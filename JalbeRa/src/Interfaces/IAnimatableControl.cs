namespace JalbeRa.Interfaces
{
    /// <summary>
    /// Defines  (non-animatable) extender for animation
    /// </summary>
    internal interface IAnimatableControl
    {
        /// <summary>
        /// Animation
        /// </summary>
        void BuildAnimation();

        /// <summary>
        /// Animation
        /// </summary>
        void StartAnimation();

        /// <summary>
        /// Animation
        /// </summary>
        void StopAnimation();

        /// <summary>
        /// Animation
        /// </summary>
        void RestartAnimation();
    }
}

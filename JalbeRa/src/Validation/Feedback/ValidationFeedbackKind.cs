namespace JalbeRa.Validation.Feedback
{
    /// <summary>
    /// Error is the default of every rule; the other kinds show as a warning.
    /// </summary>
    public enum ValidationFeedbackKind
    {
        Error,
        Message,
        Visual
    }
}

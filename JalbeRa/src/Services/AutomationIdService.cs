namespace JalbeRa.Services
{
    /// <summary>
    /// Names the AutomationId property that renderers watch for accessibility updates.
    /// </summary>
    public static class AutomationIdService
    {
        public const string AutomationId = nameof(AutomationId);
    }
}

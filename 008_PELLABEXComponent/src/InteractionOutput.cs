namespace PELLABEX.Component
{
    /// <summary>
    /// What an interaction hands to an IInteractionHandler. No interaction produces one yet, so it
    /// carries nothing.
    /// </summary>
    internal class InteractionOutput
    {
    }
}

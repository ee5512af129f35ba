/*
 * Declares an internal interface that receives an InteractionOutput through
 * ProcessInteractionEvent.
 */
namespace PELLABEX.Component
{
    internal interface IInteractionHandler
    {
        void ProcessInteractionEvent(InteractionOutput output);
    }
}

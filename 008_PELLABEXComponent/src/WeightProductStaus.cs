namespace PELLABEX.Component
{
    /// <summary>
    /// The WeightFlag of a good: 1 for a good sold by weight (0 is a good sold by count).
    /// </summary>
    public enum WeightProductStaus
    {
        Weigh = 1
    }
}

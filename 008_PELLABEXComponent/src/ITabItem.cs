namespace PELLABEX.Component
{
    /// <summary>
    /// What a tab renderer reads from the tab it paints.
    /// </summary>
    public interface ITabItem
    {
        bool IsSelected { get; }

        bool IsMouseOver { get; }

        bool DesignMode { get; }
    }
}

/*
 * Tile entry: Key is its text or marker; Pager is a marker's target page.
 */
namespace PELLABEX.Component
{
    public class TabItem
    {
        public string Key { get; set; }
        public int Pager { get; set; }
    }
}

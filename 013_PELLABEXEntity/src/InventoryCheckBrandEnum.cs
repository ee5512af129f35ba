/*
 * Stocktake brands: None (0) selects no brand, and JW100 is the only brand, 1.
 */
namespace PELLABEX.Entity
{
    public enum InventoryCheckBrandEnum
    {
        None = 0,
        JW100=1,
    }
}

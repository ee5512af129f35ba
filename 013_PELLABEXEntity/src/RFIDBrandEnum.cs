/*
 * RFID reader brands: None (0) for no reader, and U9816DK is 1.
 */
namespace PELLABEX.Entity
{
    public enum RFIDBrandEnum
    {
        None=0,
        /// <summary>
        /// 优伟斯U9816DK
        /// </summary>
        U9816DK=1
    }
}

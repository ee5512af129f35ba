namespace PELLABEX.Entity
{
    public enum VideoAttachBrandEnum
    {
        /// <summary>
        /// None is 0.
        /// </summary>
        None=0,
        迪杰=1,
        MAOLINK=2
    }
}

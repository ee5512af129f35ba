/*
 * Role of a POS: None is 0, master 1 and slave 2.
 */
namespace PELLABEX.Entity
{
    public enum PosRoleEnum
    {
        None=0,
        master=1,
        slave=2,
    }
}

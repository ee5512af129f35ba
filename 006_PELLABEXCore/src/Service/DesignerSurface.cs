using PELLABEX.Printer;
using System.Collections.Generic;

namespace PELLABEX.Core.Service
{
    /// <summary>
    /// 小票设计面: the rows of a ticket as laid out in the ticket designer, printed as they are
    /// when a test ticket is printed from the designer.
    /// </summary>
    public class DesignerSurface
    {
        public List<PrintContent> Contents { get; set; } = new List<PrintContent>();
    }
}

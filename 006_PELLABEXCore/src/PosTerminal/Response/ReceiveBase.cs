/*
 * Base result carrying a message, extended by every terminal response type.
 */
#region using


#endregion

namespace PELLABEX.Core.PosTerminal.Response
{
    public class ReceiveBase
    {
        public string ResultMsg { get; set; }
    }
}

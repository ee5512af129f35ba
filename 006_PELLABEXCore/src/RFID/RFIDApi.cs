using System;
using System.Collections.Generic;
using NLog;
using PELLABEX.Common;

namespace PELLABEX.Core.RFID
{
    /// <summary>
    /// RFID (UHF Gen2) tag reader/writer at the till. The reader's driver is not available here,
    /// so the reader never connects: writing a tag always fails with a message, and the buffers
    /// of tags read stay empty unless a caller fills them.
    /// </summary>
    public class RFIDApi
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private static readonly object _lock = new object();
        private static RFIDApi _instance;

        /// <summary>
        /// Marker in an order line's Ext3 (a comma-separated list of tag EPCs) on the tags that
        /// must be written as sold when the order is finished.
        /// </summary>
        public const string Start = "RFID_S";

        /// <summary>
        /// Marker in a refund line's Ext3 on the tags that must be written back to unsold.
        /// </summary>
        public const string ReStart = "RFID_R";

        public static RFIDApi Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new RFIDApi();
                        }
                    }
                }
                return _instance;
            }
        }

        private RFIDApi()
        {
        }

        /// <summary>EPCs read by the reader since the last clear.</summary>
        public List<string> G2_Items { get; } = new List<string>();

        /// <summary>EPCs already given to the current order.</summary>
        public List<string> OrderStoryEpcs { get; } = new List<string>();

        /// <summary>The reader is connected.</summary>
        public bool IsConnected { get; private set; }

        /// <summary>
        /// Connects to the reader (showing a message when showMessage and it fails). Returns
        /// whether the reader is connected; with no reader driver it never is.
        /// </summary>
        public bool RFIDStart(bool showMessage)
        {
            if (!Global.Instance.GlobalConfigBoolValue("RFIDEnable"))
            {
                return false;
            }
            logger.Info("RFID读写器驱动不可用，未连接");
            IsConnected = false;
            return false;
        }

        public void DisConnect()
        {
            IsConnected = false;
            G2_Items.Clear();
            OrderStoryEpcs.Clear();
        }

        /// <summary>
        /// Writes data into the memory bank of the tag with this EPC (with the access password).
        /// Returns (written, message).
        /// </summary>
        public Tuple<bool, string> WriteData_G2(string epc, bool sold, string data, string password)
        {
            if (!IsConnected)
            {
                return new Tuple<bool, string>(false, "RFID读写器未连接");
            }
            return new Tuple<bool, string>(false, "RFID读写器驱动不可用");
        }
    }
}

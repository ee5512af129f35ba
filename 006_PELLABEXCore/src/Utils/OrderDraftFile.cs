using System;
using System.IO;
using System.Linq;
using PELLABEX.Common;
using PELLABEX.Common.Utils;
using PELLABEX.Core.Order;
using NLog;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// A draft order kept as JSON in one folder under the data folder, so that a stocktake or a
    /// loss report in progress survives a restart. The folder holds at most the latest draft.
    /// </summary>
    internal class OrderDraftFile
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly string _folderName;

        public OrderDraftFile(string folderName)
        {
            _folderName = folderName;
        }

        public string Folder => Path.Combine(Global.DataPath, _folderName);

        /// <summary>
        /// Replaces the draft; true when it could not be written.
        /// </summary>
        public bool Write(string orderId, string json)
        {
            try
            {
                Directory.CreateDirectory(Folder);
                Clear();
                File.WriteAllText(Path.Combine(Folder, orderId + ".json"), json);
                return false;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "暂存单据{0}失败", orderId);
                return true;
            }
        }

        /// <summary>
        /// The latest draft, or null when there is none or it cannot be read.
        /// </summary>
        public OrderObject Read()
        {
            try
            {
                if (!Directory.Exists(Folder))
                {
                    return null;
                }
                var file = new DirectoryInfo(Folder).GetFiles("*.json").OrderByDescending(x => x.LastWriteTimeUtc).FirstOrDefault();
                return file == null ? null : JsonUtils.Deserialize<OrderObject>(File.ReadAllText(file.FullName));
            }
            catch (Exception ex)
            {
                logger.Error(ex, "读取暂存单据失败");
                return null;
            }
        }

        public void Clear()
        {
            if (!Directory.Exists(Folder))
            {
                return;
            }
            foreach (var file in Directory.GetFiles(Folder, "*.json"))
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Whether the store has products whose stock it manages.
        /// </summary>
        public static bool HasStockProducts()
        {
            try
            {
                using (var db = Global.Instance.OpenDataBase)
                {
                    return db.ExecuteScalar<int>("select count(1) from pos_store_product where stockFlag = 1") > 0;
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "查询库存管理商品异常");
                return false;
            }
        }
    }
}

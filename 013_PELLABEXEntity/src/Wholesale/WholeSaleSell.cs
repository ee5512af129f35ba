namespace PELLABEX.Entity.Wholesale
{
    /// <summary>
    /// Sale header in flat form. The ids are strings here, whereas the detail line types hold them
    /// as long.
    /// </summary>
    public class WholeSaleSell
    {
        /// <summary>
        /// NO
        /// </summary>		
        public string no { get; set; }



        /// <summary>
        /// Description
        /// </summary>		
        public string description { get; set; }


        public string warehouseName { get; set; }

        public string routeName { get; set; }

        public string routeId { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string contact { get; set; }

        /// <summary>
        /// customerId
        /// </summary>		
        public string customerId { get; set; }



        /// <summary>
        /// id
        /// </summary>		
        public string id { get; set; }



        /// <summary>
        /// refStatus
        /// </summary>		
        public int refStatus { get; set; }



        /// <summary>
        /// amount
        /// </summary>		
        public int amount { get; set; }



        /// <summary>
        /// address
        /// </summary>		
        public string address { get; set; }



        /// <summary>
        /// balanceStatus
        /// </summary>		
        public int balanceStatus { get; set; }



        /// <summary>
        /// mobile
        /// </summary>		
        public string mobile { get; set; }



        /// <summary>
        /// storeId
        /// </summary>		
        public string storeId { get; set; }


        /// <summary>
        /// CustomerName
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        /// WarehouseNo
        /// </summary>
        public string warehouseNo { get; set; }

        /// <summary>
        /// TotalAmount
        /// </summary>
        public decimal totalAmount { get; set; }

        /// <summary>
        /// OrderAmount
        /// </summary>
        public decimal orderAmount { get; set; }

        /// <summary>
        /// storeNo
        /// </summary>
        public string storeNo { get; set; }


        /// <summary>
        /// warehouseId
        /// </summary>		
        public string warehouseId { get; set; }



        /// <summary>
        /// TenantId
        /// </summary>		
        public string tenantId { get; set; }



        /// <summary>
        /// Name
        /// </summary>		
        public string name { get; set; }

        /// <summary>
        /// SetDate
        /// </summary>
        public string setDate { get; set; }

        /// <summary>
        /// Holds the salesman identifier; the display name is kept separately in other response
        /// types.
        /// </summary>
        public string salesman { get; set; }


        /// <summary>
        /// customerNo
        /// </summary>		
        public string customerNo { get; set; }



        /// <summary>
        /// status
        /// </summary>		
        public int status { get; set; }

    }

    /// <summary>
    /// 单据模型
    /// </summary>
    public class TicketModel
    {
        /// <summary>
        /// 确认人
        /// </summary>
        public string confirmUser { get; set; }

        /// <summary>
        /// 仓库名
        /// </summary>
        public string warehouseName { get; set; }

        /// <summary>
        /// 客户名
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        /// 仓库编号
        /// </summary>
        public string warehouseNo { get; set; }

        /// <summary>
        /// 确认日期
        /// </summary>
        public string confirmDate { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string totalAmount { get; set; }

        /// <summary>
        /// 销售单号
        /// </summary>
        public string ticketNo { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string warehouseId { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public string setDate { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string setMan { get; set; }

        /// <summary>
        /// 销售单id
        /// </summary>
        public string ticketId { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string customerNo { get; set; }

        /// <summary>
        /// status and msg report the outcome of an operation on the ticket rather than ticket data.
        /// </summary>
        public int status { get; set; }
        public string msg { get; set; }
    }
    /// <summary>
    /// Links an order to the print template chosen for it.
    /// </summary>
    public class printTemplateModel
    {
        public long orderId { get; set; }
        public long templateId { get; set; }
    }
}

/*
 * Holds one route record as flat properties. areaId and deliverWorker are Int64 values, the same
 * type as CustomerAreaInfo.id, and useFlag and deleteFlag are separate ints, so each can be set
 * without touching the other.
 */
using System;

namespace PELLABEX.Entity.Wholesale
{
    public class CustomerRouteInfo
    {
        public CustomerRouteInfo() { }

        public Int64 id { get; set; }
        public String tenantId { get; set; }
        public Int64 areaId { get; set; }
        public String code { get; set; }
        public String name { get; set; }
        public Int64 deliverWorker { get; set; }
        public int useFlag { get; set; }
        public int deleteFlag { get; set; }
        public String memo { get; set; }
        public String ext1 { get; set; }
        public String ext2 { get; set; }
        public String ext3 { get; set; }
        public String createUser { get; set; }
        public DateTime createDate { get; set; }
        public String modifyUser { get; set; }
        public DateTime modifyDate { get; set; }
    }
}

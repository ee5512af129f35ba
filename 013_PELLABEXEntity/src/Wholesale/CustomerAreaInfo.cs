/*
 * Holds one area record as plain properties: a tenant string, an Int64 id and a parentId of the
 * same type, code and name, path and pathName strings, a deleteFlag int, three ext strings and the
 * create and modify audit fields.
 */
using System;

namespace PELLABEX.Entity.Wholesale
{
     public class CustomerAreaInfo
    {
         public CustomerAreaInfo() { }

         public Int64 id { get; set; }
         public String tenantId { get; set; }
         public Int64 parentId { get; set; }
         public String code { get; set; }
         public String name { get; set; }
         public String path { get; set; }
         public String pathName { get; set; }
         public int deleteFlag { get; set; }
         public String ext1 { get; set; }
         public String ext2 { get; set; }
         public String ext3 { get; set; }
         public String createUser { get; set; }
         public DateTime createDate { get; set; }
         public String modifyUser { get; set; }
         public DateTime modifyDate { get; set; }
     }
}

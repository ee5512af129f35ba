/*
 * Describes one device in privilin_saas_equipment. It pairs the device's serial number, type name
 * and display name with the id and name of the canteen department it belongs to. All five
 * properties are both mapped by NPoco and written to JSON.
 */
using Newtonsoft.Json;
using NPoco;
using System;

namespace PELLABEX.Entity.Privilin
{
    /// <summary>
    /// AutoIncrement is false, so the database does not generate the id key and it must be set
    /// before insert. canteenDeptId is a long, so a JSON number outside the long range cannot be
    /// read into it.
    /// </summary>
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    [TableName("privilin_saas_equipment")]
    [PrimaryKey("id", AutoIncrement = false)]
    public class PrivilinSaasEquipment : BaseEntity
    {
        /// <summary>
        /// 机构ID
        /// </summary>
        [JsonProperty(PropertyName = "canteenDeptId")]
        [NPoco.Column("canteenDeptId")]
        public long canteenDeptId { get; set; }


        /// <summary>
        /// 机构名称
        /// </summary>
        [JsonProperty(PropertyName = "canteenDeptName")]
        [NPoco.Column("canteenDeptName")]
        public string canteenDeptName { get; set; }


        /// <summary>
        /// 设备编号
        /// </summary>
        [JsonProperty(PropertyName = "equipmentSn")]
        [NPoco.Column("equipmentSn")]
        public string equipmentSn { get; set; }


        /// <summary>
        /// 设备类型
        /// </summary>
        [JsonProperty(PropertyName = "equipmentTypeName")]
        [NPoco.Column("equipmentTypeName")]
        public string equipmentTypeName { get; set; }


        /// <summary>
        /// 设备名称
        /// </summary>
        [JsonProperty(PropertyName = "equipmentName")]
        [NPoco.Column("equipmentName")]
        public string equipmentName { get; set; }
        public PrivilinSaasEquipment()
        {

        }
    }
}

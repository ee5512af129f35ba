/*
 * Holds the serial port settings and text commands for a customer display. The properties backed
 * by explicit fields carry defaults: 2400 baud, 8 data bits, 1 stop bit, 12 columns, 1 row, an
 * empty init command and the display type text. These defaults stay in place for any name the
 * incoming JSON omits, because deserialization only sets properties whose names are present. The
 * row and lamp command strings have no default and stay null unless supplied.
 */
using Newtonsoft.Json;
using System;

namespace PELLABEX.Core.Bean
{
    [Serializable]
    [JsonObject(MemberSerialization.OptIn)]
    public class GuestShowParameter
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string Name { set; get; }

        /// <summary>
        /// 波特率
        /// </summary>
        [JsonProperty(PropertyName = "baud")]
        public int Baud
        {
            get { return _baud; }
            set { _baud = value; }
        }
        /// <summary>
        /// 2400 is the starting rate when no baud is stored.
        /// </summary>
        private int _baud = 2400;

        /// <summary>
        /// 校验位
        /// </summary>
        [JsonProperty(PropertyName = "checkNum")]
        public SerialPortCheckType CheckNum
        {
            get { return _checkNum; }
            set { _checkNum = value; }
        }
        /// <summary>
        /// Left at the enum's zero value unless set, since no initializer is given.
        /// </summary>
        private SerialPortCheckType _checkNum;

        /// <summary>
        /// 数据位
        /// </summary>
        [JsonProperty(PropertyName = "dataNum")]
        public int DataNum
        {
            get { return _dataNum; }
            set { _dataNum = value; }
        }
        /// <summary>
        /// 8 data bits and, below, 1 stop bit are the starting frame settings.
        /// </summary>
        private int _dataNum = 8;

        /// <summary>
        /// 停止位
        /// </summary>
        [JsonProperty(PropertyName = "stopNum")]
        public int StopNum
        {
            get { return _stopNum; }
            set { _stopNum = value; }
        }
        private int _stopNum = 1;

        /// <summary>
        /// 展示类型
        /// </summary>
        [JsonProperty(PropertyName = "displayType")]
        public string DisplayType
        {
            get { return _displayType; }
            set { _displayType = value; }
        }
        /// <summary>
        /// Default display type text; it names the same mode as the section marker below, whose
        /// settings are the columns, rows and commands that follow.
        /// </summary>
        private string _displayType = "数字客显";

        //===============数字客显相关

        /// <summary>
        /// 列数
        /// </summary>
        [JsonProperty(PropertyName = "columnNum")]
        public int ColumnNum
        {
            get { return _columnNum; }
            set { _columnNum = value; }
        }
        /// <summary>
        /// 12 columns by 1 row is the starting size of the display.
        /// </summary>
        private int _columnNum = 12;

        /// <summary>
        /// 行数
        /// </summary>
        [JsonProperty(PropertyName = "rowNum")]
        public int RowNum
        {
            get { return _rowNum; }
            set { _rowNum = value; }
        }
        private int _rowNum = 1;

        /// <summary>
        /// 初始化命令
        /// </summary>
        [JsonProperty(PropertyName = "initCmd")]
        public string InitCmd
        {
            get { return _initCmd; }
            set { _initCmd = value; }
        }
        /// <summary>
        /// Starts as an empty string, not null, so code reading InitCmd gets text even when none
        /// was configured.
        /// </summary>
        private string _initCmd = string.Empty;

        /// <summary>
        /// 第一行欢迎命令
        /// </summary>
        [JsonProperty(PropertyName = "r1ReadyCmd")]
        public string R1ReadyCmd { set; get; }

        /// <summary>
        /// 第一行单价结算命令
        /// </summary>
        [JsonProperty(PropertyName = "r1DisplayCmd")]
        public string R1DisplayCmd { set; get; }

        /// <summary>
        /// 第一行结束命令
        /// </summary>
        [JsonProperty(PropertyName = "r1EndCmd")]
        public string R1EndCmd { set; get; }

        /// <summary>
        /// 第二行欢迎命令
        /// </summary>
        [JsonProperty(PropertyName = "r2ReadyCmd")]
        public string R2ReadyCmd { set; get; }

        /// <summary>
        /// 第二行单价结算命令
        /// </summary>
        [JsonProperty(PropertyName = "r2DisplayCmd")]
        public string R2DisplayCmd { set; get; }

        /// <summary>
        /// 第二行结束命令
        /// </summary>
        [JsonProperty(PropertyName = "r2EndCmd")]
        public string R2EndCmd { set; get; }

        /// <summary>
        /// 单行时用灯区分单价结算 20为总价25为实收30为找零
        /// </summary>
        [JsonProperty(PropertyName = "oneRowExistLight")]
        public bool OneRowExistLight
        {
            get { return _oneRowExistLight; }
            set { _oneRowExistLight = value; }
        }
        /// <summary>
        /// False until set; the lamp commands below are stored whether or not this flag is on.
        /// </summary>
        private bool _oneRowExistLight;

        /// <summary>
        /// 关闭所有灯
        /// </summary>
        [JsonProperty(PropertyName = "offLightCmd")]
        public string OffLightCmd { set; get; }

        /// <summary>
        /// 点亮单价灯
        /// </summary>
        [JsonProperty(PropertyName = "priceLightCmd")]
        public string PriceLightCmd { set; get; }

        /// <summary>
        /// 点亮总灯
        /// </summary>
        [JsonProperty(PropertyName = "totalLightCmd")]
        public string TotalLightCmd { set; get; }

        /// <summary>
        /// 点亮实收灯
        /// </summary>
        [JsonProperty(PropertyName = "paidLightCmd")]
        public string PaidLightCmd { set; get; }

        /// <summary>
        /// 点亮找零灯
        /// </summary>
        [JsonProperty(PropertyName = "changeLightCmd")]
        public string ChangeLightCmd { set; get; }
    }
}

using PELLABEX.Entity;
using System.Collections.Generic;

namespace PELLABEX.BarcodeScale.BarcodeScale
{
    /// <summary>
    /// Common contract for scale vendors: check the vendor DLL, build the PLU and hotkey files,
    /// then test the link and upload.
    /// </summary>
    public interface IBarcodeScale
    {
        /// <summary>
        /// May be empty for vendors that need no setup.
        /// </summary>
        void Init();

        /// <summary>
        /// 检查
        /// </summary>
        /// <returns></returns>
        bool CheckDll();

        /// <summary>
        /// 获取安装下载地址
        /// </summary>
        /// <returns></returns>
        string GetInstallUrl();

        /// <summary>
        /// 生成PLU文件
        /// </summary>
        /// <param name="dataSource">产品数据</param>
        /// <param name="barcodeType">条码类型</param>
        /// <param name="barcodeSign">条码类型标识</param>
        /// <param name="amountPrecision">金额精度 默认2</param>
        /// <param name="weightPrecision">重量精度 默认3</param> 
        /// <param name="isNew">是否重新下载PLUDB.txt文件 false不重新下载 true重新下载</param> 
        /// <returns></returns>
        bool GeneratePLUFile(BarcodeScaleItem barcodeScaleItem, List<ProductExt> dataSource, BarCodeTypeEnum barcodeType, string barcodeSign, int amountPrecision, int weightPrecision, bool isNew=false);
        /// <summary>
        /// 生成热键文件
        /// </summary>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        bool GenerateHotKeyFile(List<ProductExt> dataSource);

        /// <summary>
        /// 数据下传
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        bool Upload(string ipAddress, int port, bool uploadAll);

        /// <summary>
        /// 测试连通
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        bool TestConnect(string ipAddress, int port);
    }
}

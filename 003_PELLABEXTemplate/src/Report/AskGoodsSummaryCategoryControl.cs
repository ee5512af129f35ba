using PELLABEX.Common;
using PELLABEX.Common.Transport;
using PELLABEX.Entity;
using System;

namespace PELLABEX.Template.Report
{
    /// <summary>
    /// 要货品类汇总：与品牌汇总(AskGoodsSummaryBrandControl)相同，只是筛选与汇总按品类
    /// </summary>
    public class AskGoodsSummaryCategoryControl : AskGoodsSummaryBrandControl
    {
        public AskGoodsSummaryCategoryControl()
        {
            cmbBrand.Name = "cmbCategory";
            cmbBrand.WatermarkText = "品类";
            gridColumn1.DataPropertyName = "categoryName";
            gridColumn1.HeaderText = "品类";
            gridColumn1.Name = "categoryName";
            Name = "AskGoodsSummaryCategoryControl";
        }

        protected override object FilterDataSource()
        {
            var categoryList = DataCacheManager.GetCacheList<ProductCategory>(DataCacheEnum.CACHE_PRODUCT_CATEGORY_REPORT_BUILDER, false);
            if (categoryList != null)
            {
                // The cached list is copied first so that inserting the "all" entry does not
                // change the shared cache.
                categoryList = PELLABEX.Common.Utils.ObjectUtils.Copy(categoryList);
                var all = new ProductCategory();
                // The "all" entry has a null Id, so choosing it sends a null categoryId.
                all.Id = null;
                all.Name = "全部品类";
                categoryList.Insert(0, all);
            }
            return categoryList;
        }

        protected override Tuple<bool, int, string, BasePagerResponseData<dynamic>> QuerySummary(string dispatchStoreId, string categoryId, string startDate, string endDate, int pageNum, int pageSize)
        {
            return Core.Utils.StockUtils.Instance.AskgoodsSummaryCategory(dispatchStoreId, categoryId, startDate, endDate, pageNum, pageSize);
        }

        protected override string QueryErrorText
        {
            get { return "查询要货品类汇总列表异常"; }
        }
    }
}

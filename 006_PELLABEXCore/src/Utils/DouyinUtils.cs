using System;
using System.Collections.Generic;
using PELLABEX.Common;
using PELLABEX.Entity;

namespace PELLABEX.Core.Utils
{
    /// <summary>
    /// 抖音券核销 through the member service: each coupon comes back with its own status, 2 being
    /// consumed.
    /// </summary>
    public class DouyinUtils
    {
        private static readonly DouyinUtils _instance = new DouyinUtils();

        public static DouyinUtils Instance => _instance;

        /// <summary>
        /// 抖音券查询: the coupon a scanned or typed code stands for, with its certificates (coupon
        /// id and certificate id) that can be used now.
        /// </summary>
        public Tuple<bool, int, string, DouyinCouponQueryResult> DouyinCouponQuery(string code)
        {
            return ApiCallUtils.Call<DouyinCouponQueryResult>("抖音券查询", "douyin.coupon.query", new { code, storeId = Global.Instance.Authc?.StoreId, shopNo = Global.Instance.Store?.Code }, ApiType.Card);
        }

        public Tuple<bool, int, string, List<DouyinCouponConsumeResult>> DouyinCouponConsume(ElecCouponCheckExtendParam param)
        {
            var result = ApiCallUtils.Call<List<DouyinCouponConsumeResult>>("抖音券核销", "douyin.coupon.consume", param, ApiType.Card);
            return new Tuple<bool, int, string, List<DouyinCouponConsumeResult>>(result.Item1, result.Item2, result.Item3, result.Item4 ?? new List<DouyinCouponConsumeResult>());
        }
    }

    /// <summary>
    /// 抖音券查询结果: the coupon and its usable certificates
    /// </summary>
    public class DouyinCouponQueryResult
    {
        public ElecCoupon Coupon { get; set; }

        public List<DouyinCouponCertificate> Certificates { get; set; }
    }

    public class DouyinCouponCertificate
    {
        public long CouponId { get; set; }

        public long CertificateId { get; set; }
    }

    /// <summary>
    /// 单张券的核销结果: Status 2 = 已核销
    /// </summary>
    public class DouyinCouponConsumeResult
    {
        public long CouponId { get; set; }

        public int Status { get; set; }

        public string Msg { get; set; }

        /// <summary>
        /// 券名称与券码(核销后写入支付明细)
        /// </summary>
        public string CouponName { get; set; }

        public string CouponNo { get; set; }
    }
}

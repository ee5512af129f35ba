/*
 * Defines the cancel, pay and order-query commands as version 1 frames with types 4, 2 and 7. Each
 * carries JSON text with target "KR", a "from" name, platform "android" and a content object.
 * Every constructor takes a new number from GetSeq, so creating a command advances the shared
 * counter even if it is never sent. KrRcvDataEvent wraps a frame for event delivery.
 */
using System;

namespace PELLABEX.Core.Terminal.KRSJ.api
{
    /// <summary>
    /// 清算指令
    /// </summary>
    public class CancelPayCommand : DataFrame
    {
        /// <summary>
        /// 撤消金额，单位分
        /// </summary>
        public int Amount { get; private set; }
        /// <summary>
        /// 创建清算指令
        /// </summary>
        /// <param name="amount">撤消金额，单位分</param>
        public CancelPayCommand(int amount, string name) : base(1, 4, GetSeq())
        {
            this.Amount = amount;
            // The doubled braces produce literal braces in string.Format. Amount 100 with name
            // "pos" gives {"target": "KR", "from":"pos", "platform":"android",
            // "content":{"amount": 100}}.
            this.Data = string.Format("{{\"target\": \"KR\", \"from\":\"{0}\", \"platform\":\"android\", \"content\":{{\"amount\": {1}}}}}", name, amount);
        }
    }

    /// <summary>
    /// 缴费指令
    /// </summary>
    public class ConfirmPayCommand : DataFrame
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string ExtendOrderId { get; private set; }
        /// <summary>
        /// 缴费金额，单位分
        /// </summary>
        public int Amount { get; private set; }

        /// <summary>
        /// 创建缴费指令
        /// </summary>
        /// <param name="amount">缴费金额，单位分</param>
        /// <param name="extendOrderId">订单号</param>
        public ConfirmPayCommand(int amount, string extendOrderId, string name) : base(1, 2, GetSeq())
        {
            // A null or empty order id throws here, after the base constructor has already
            // consumed a sequence number.
            if (string.IsNullOrEmpty(extendOrderId))
            {
                throw new ArgumentNullException("extendOrderId");
            }
            this.Amount = amount;
            this.ExtendOrderId = extendOrderId;
            this.Data = string.Format("{{\"target\": \"KR\", \"from\":\"{0}\", \"platform\":\"android\", \"content\":{{\"amount\": {1}, \"outOrderId\": \"{2}\"}}}}", name, amount, this.ExtendOrderId);
        }
    }

    /// <summary>
    /// 交易查询指令
    /// </summary>
    public class FindOrderCommand : DataFrame
    {
        /// <summary>
        /// 订单号
        /// </summary>
        public string ExtendOrderId { get; private set; }
        /// <summary>
        /// 创建交易查询指令
        /// </summary>
        /// <param name="extendOrderId">订单号</param>
        public FindOrderCommand(string extendOrderId, string name) : base(1, 7, GetSeq())
        {
            this.ExtendOrderId = extendOrderId;
            // Built by concatenation, so no brace doubling is needed. A null order id yields an
            // empty outOrderId value.
            this.Data = "{\"target\": \"KR\", \"from\":\"" + name + "\", \"platform\":\"android\", \"content\":{\"outOrderId\": \"" + ExtendOrderId + "\"}}";
        }
    }

    /// <summary>
    /// 数据接收处理事件
    /// </summary>
    /// <typeparam name="T">数据帧类型</typeparam>
    public class KrRcvDataEvent<T> : EventArgs where T : DataFrame
    {
        /// <summary>
        /// 用于构造典型数据帧的原始数据
        /// </summary>
        public T Source { get; private set; }
        public KrRcvDataEvent(T df)
        {
            this.Source = df;
        }
    }
}

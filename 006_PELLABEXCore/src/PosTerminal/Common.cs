namespace PELLABEX.Core.PosTerminal
{
    /// <summary>
    /// 定义终端通讯类型
    /// </summary>
    public enum CommunicationTypeEnum
    {
        /// <summary>
        /// None is a local unset marker below the real protocol values.
        /// </summary>
        None=-1,
        /// <summary>
        /// CP00-0101 标准通讯
        /// </summary>
        标准通讯 = 0,
        /// <summary>
        /// CP00-0101 http通讯客户端
        /// </summary>
        HTTP = 1,
        /// <summary>
        /// CP00-0101 MQTT通讯 客户端
        /// </summary>
        MQTT = 2
    }


    /// <summary>
    /// Names match the two-letter command codes of the terminal protocol and must be kept exact.
    /// </summary>
    public enum CommandType
    {
        None = 0,
        /// <summary>
        /// 临时开机命令
        /// </summary>
        ST = 1,
        /// <summary>
        /// 唤醒通知命令
        /// </summary>
        KR = 2,
        /// <summary>
        /// 设备自检命令
        /// </summary>
        CA = 3,
        /// <summary>
        /// 终端指令通知命令
        /// </summary>
        QP = 4,
        /// <summary>
        /// 商户获取消费状态的命令
        /// </summary>
        MS = 5,
        /// <summary>
        /// 取消快速付款的命令
        /// </summary>
        FC = 6
    }
    /// <summary>
    /// 支付方式终端通讯方式
    /// </summary>
    public enum TradePayCommunicationTypeEnum
    {
        None = 0,
        /// <summary>
        /// 默认支付在线交易
        /// </summary>
        在线交易 = 1,
        /// <summary>
        /// 离线交易 固定POS机消费
        /// </summary>
        离线交易 = 2
    }

    /// <summary>
    /// 是否连接了管理平台
    /// </summary>
    public enum OnLineStateEnum
    {
        /// <summary>
        /// None means the state has not been determined yet, distinct from offline.
        /// </summary>
        None = -1,
        未联机 = 0,
        已联机 = 1
    }

    /// <summary>
    /// 用户确认接口
    /// </summary>
    public enum TerminalPayStateEnum
    {
        /// <summary>
        /// Members after None take implicit values 0 to 3 in declaration order, so inserting or
        /// reordering members changes their numbers.
        /// </summary>
        None = -1,
        /// <summary>
        /// 用户取消支付
        /// </summary>
        被取消,
        /// <summary>
        /// 未确认，倒数等待支付中
        /// </summary>
        正在识别,
        /// <summary>
        /// 等待用户确认
        /// </summary>
        等待确认,
        /// <summary>
        /// 交易已发起，请查询交易结果  
        /// </summary>
        交易结束
    }
    /// <summary>
    /// None is the unset marker; the device reports 0 to 2.
    /// </summary>
    public enum TerminalStorageEnum
    {
        None = -1,
        /// <summary>
        /// 正常
        /// </summary>
        正常 = 0,
        /// <summary>
        /// 空间不足
        /// </summary>
        空间不足 = 1,
        /// <summary>
        /// 空间用尽
        /// </summary>
        空间用尽 = 2
    }

    /// <summary>
    /// Values are protocol codes, not an ordered range; keep them as listed.
    /// </summary>
    public enum PostTypeEnum
    {
        在线金额消费 = 1,
        冲正 = 10,
        在线份消费 = 41,
        金额离线记账 = 51,
        份离线记账 = 52,
        在线消费撤销 = 31,
        圈存 = 12,
        在线金额充值 = 2,
    }

    /// <summary>
    /// 消费返回结果处理码
    /// </summary>
    public enum PostCodeEnum
    {
        /// <summary>
        /// Negative codes are raised locally; zero and positive codes come from the platform.
        /// </summary>
        None = -10,
        未启用终端设备 = -11,
        支付参数不能为空 = -9,
        查询终端交易状态超时_退出查询 = -99999,

        成功 = 0,
        未知错误 = -1,
        找不到人员 = -1001,//找不到人员——(卡号已被删除 )
        白名单禁止离线消费 = -1002,//白名单禁止离线消费（除下级设备以外，不允许白名单员工在军运会站点使用B卡对规定外的商户消费。否则，也要像黑名单一样做禁止消费处理）
        未找到账户信息 = -1003,//未找到账户信息   （这种情况非常多，尤其是使用回收旧设备芯片里面现存遗留的A卡消费）
        网络超时 = -1004,//网络超时收不到消息回执
        记账超额 = -1005,
        记账超次 = -1006,
        撤销人员错误 = -1007,
        重复识别 = -1008,
        未联机无法交易 = -1009,
        当前无交易金额 = -1010,
        无法处理的指令 = -1011,
        设备号异常 = 1,
        账户未启用 = 2,
        账户不在有效期 = 3,
        账户已注销 = 4,
        卡已挂失 = 5,
        /// <summary>
        /// Has no explicit value, so it takes 6 from the preceding member; moving it changes its
        /// code.
        /// </summary>
        无此卡号,
        无此人员 = 7,
        密码错误 = 8,
        密码未启用 = 9,
        账户余额不足 = 10,
        份数不足 = 11,
        非有效时段 = 12,
        超单次限额 = 13,
        超时段限次 = 14,
        超时段限额 = 15,
        超日限次 = 16,
        超日限额 = 17,
        超单次限额_密码启用_可输入密钥验证继续消费 = 18,
        超时段限次_密码启用_可输入密钥验证继续消费 = 19,
        超时段限额_密码启用_可输入密钥验证继续消费 = 20,
        超日限次_密码启用__输入密钥验证继续消费 = 21,
        超日限额_密码启用_可输入密钥验证继续消费 = 22,
        认证密码错误 = 23,
        无此设备或设备未注册 = 24,
        时段内禁止消费 = 25,
        无消费或查询权限_人员未指定到该设备 = 26,
        无法撤销_通常是超限后再撤销 = 29,
        未认证管理员充值权限或已超时效自动注销 = 101,
        非充值机设备或该设备在平台中未定义为充值机 = 102,
        超过允许的单笔最大充值金额 = 103,
        超该设备日累计充值次数 = 104,
        超该设备日累计充值金额 = 105,
        非充值授权人员_认证的人员无充值权限 = 106
    }

    /// <summary>
    /// 实体
    /// </summary>
    public enum PostReturnCodeEnum
    {
        /// <summary>
        /// None is an unset marker; zero and negative values are the defined returns.
        /// </summary>
        None = -999,
        成功 = 0,
        未知错误 = -1,
        不支持的指令 = -2,
        消费模式不正确 = -3,
        参数不正确 = -4,
        无法交易 = -5,
        正在交易 = -6
    }
}

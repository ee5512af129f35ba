using System.Text;
using System.Runtime.InteropServices;

namespace PELLABEX.Core.Terminal.Xinke
{
    /// <summary>
    /// Native entry points of ConnPos.dll. A return of 0 means success, and outJson is filled only
    /// in that case.
    /// </summary>
    public class ConnPosDLL
    {
        //打开串口 port=0 则自动搜索 COM, port 1~4 固定串口 触摸屏是FFFF，退出程序再操作一次。
        // 返回 0==0K, 其他==ERR
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_OpenPort(int port);

        // 关闭串口 
        // 返回 0==0K, 其他==ERR
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_ClosePort();


        // 握手联机
        // 返回 flag==0采用outJson,  flag!=0===ERR, 返回当前操作的错误码
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_Handshake(StringBuilder outJson);

         
        // 单独读卡号，返回card,若返回的card为空则读卡号失败，请先握手后读卡
        // 返回 flag==0采用outJson,  flag!=0===ERR, 返回当前操作的错误码
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_ReadCard(StringBuilder outJson);
 

        // 本地刷卡支付请求,支付状态要结合查询的结果 多级密码输入 每笔完成之后POS本地蜂鸣器2声，以表示可以拔卡。
        // 参数必传
        //{ "no":12345, "pay":8888, "bpass" : 1, "lpas" : 0, "spass" : 0 }
        //no = 请求命令序号（必填）
        //pay = 支付总金额（必填）
        //bpass = 需要指纹密码 { 0 | 1 }（可选参数，入参不使用时传1）
        //lpas = 需要主账户密码 { 0 | 1 }（可选参数，入参不使用时传1）
        //spass = 需要补助账户密码 { 0 | 1 }（可选参数，入参不使用时传1）

        //返回参数，不是必传。但主要是消费信息中，检查主账户 8888，补助账户 3333, 消费总信息把钱放到主账户，然后一起减。
        //{ "no":12345, "consumeType" : 1, "payPos" : 8888, "payOther" : 3333, "payTotal" : 10179, "payRember" : 5000,
        // "rate" : 5000, "card" : "测试卡号", "psam" : "PSAM卡号", "terId" : "终端机编号", "name" : "持卡人名称", "dptName" : "部门名称" }
        //no = 请求命令序号
        //consumeType = 用餐类型 { 不提供给Pos端使用 }
        //payPos = 主账户支付金额
        //payOther = 补助账户支付金额
        //payTotal = 总共消费
        //payRember = 补助账户余额
        //rate = 折扣率
        //card = 持卡人卡号
        //psam = PSAM卡号
        //terId = 终端机编号
        //name = 持卡人名称
        //dptName = 部门名称
        // 返回 flag==0采用outJson,  flag!=0===ERR, 返回当前操作的错误码，如果触摸屏界面此时为输入密码界面时，flag会返回，需要调用取消支付。
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_PayRequest(string inJson, StringBuilder outJson);

        // 支付查询结果
        // 参数必传
        // { "no":12345 }
        //no = 请求命令序号
        //返回参数，不是必传。支付的主要返回信息。
        // { "no":12345, "card" : "测试卡号", "pay" : 594525, "blance" : 55050, "rate" : 5000, "name" : "持卡人名称" }
        //no = 请求命令序号
        //card = 卡号
        //pay = 总共消费, 0显示PC端正在支付 ，not 0则显示消费总信息，5秒后消失
        //blance = 补助余额
        //rate = 折扣率
        //name = 姓名
        // 返回 flag==0采用outJson,  flag!=0 ===ERR, 返回当前操作的错误码，终端支付要多次查询(500ms)，发送出去，因为pc端要写卡，
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_PayQuery(string inJson, StringBuilder outJson);

        // 撤销支付操作 任何时间都可以通知Pos退出刷卡支付 对已经成功消费的情况，请查询后，再撤销
         
        // { "no":12345 }
        //no=请求命令序号
        //返回消费成功，后面就不能取消，只能退货
        // 返回 flag==0采用outJson,  flag!=0 ===ERR, 返回当前操作的错误码，终端支付要多次查询(500ms)，发送出去，因为pc端要写卡，
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_PayCancel(string inJson,StringBuilder outJson);

        // 本地菜单退餐请求
        // 参数必传
        // { "no":12345 }
        //no = 请求命令序号（必填）
        //返回参数，不是必传。退餐信息，用菜单刷退餐卡。
        //{ "no":12345}
        //no = 请求命令序号（必填）
        // 返回 flag==0采用outJson,  flag!=0 ===ERR, 返回当前操作的错误码，如果触摸屏界面此时为输入密码界面时，flag会返回，需要调用退餐查询
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_GetBackRequest(string inJson,StringBuilder outJson);

         
        // 退餐查询结果
        // 参数必传
        // { "no":12345 }
        //no = 请求命令序号（必填）
        //返回参数，不是必传。退餐返回的信息
        // { "no":12345, "card" : "测试卡号", "back" : 594525, "balance" : 55050, "name" : "持卡人名称"}
        //no = 请求命令序号
        //card = 持卡人卡号
        //back = 退还金额，0显示PC端正在退款 ，not 0则显示消费总信息，5秒后消失
        //balance = 补助余额
        //name = 持卡人名称
        // 返回 flag==0采用outJson,  flag!=0 ===ERR, 返回当前操作的错误码，终端支付要多次查询(500ms)，发送出去
        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_GetBackQuery(string inJson,StringBuilder outJson);

        // 模拟按触屏的终端的动作
        // 参数必传
        // {"opr":1}
        //入参
        //opr = 操作数 
        //1 向小 -―
        //2 向上 ^
        //3 向下 v
        //4 向左 <
        //5 向右 >
        //6 按确认
        //7 按取消 X
        //返回参数，不是必传。

        [DllImport("ConnPos.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.StdCall)]
        public static extern int POS_Control(string inJson, StringBuilder outJson);
    }
}

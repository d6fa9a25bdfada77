using System.ComponentModel;

namespace SELLAFEN.GridTrade
{
    /// <summary>
    /// Values are implicit, zero to seven in declaration order; reordering changes any stored or
    /// compared number.
    /// </summary>
    public enum GridTradeOrderType
    {
        /// <summary>
        ///  止盈
        /// </summary>
        [Description("止盈")]
        EndProfit,
        /// <summary>
        /// 触发
        /// </summary>
        [Description("触发")]
        Over,
        /// <summary>
        /// 提前挂单
        /// </summary>
        [Description("提前挂单")]
        ProOrder,
        /// <summary>
        /// 快捷平仓
        /// </summary>
        [Description("快捷平仓")]
        Reverse,
        /// <summary>
        /// 即时成交
        /// </summary>
        [Description("即时成交")]
        RushOrder,
        /// <summary>
        /// 补单
        /// </summary>
        [Description("补单")]
        Reorder,
        /// <summary>
        /// 反向
        /// </summary>
        [Description("反向")]
        TOver,
        /// <summary>
        /// 止损
        /// </summary>
        [Description("止损")]
        OverEndProfit,
    }

    
}

/*
 * Lists grid-trade order directions, each tagged with a Description attribute.
 */
using System.ComponentModel;

namespace SELLAFEN.GridTrade
{
    public enum GridTradeOrderDirection
    {
        /// <summary>
        /// Default is the first member and so has value 0, which an unassigned field of this type
        /// holds.
        /// </summary>
        [Description("突破开仓，止盈平仓")]
        Default,
        [Description("开仓")]
        Build,
        [Description("平仓")]
        Close,
        [Description("优先平仓")]
        CloseFirst,
    }
}

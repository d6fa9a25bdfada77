/*
 * Defines grid-trade event codes with explicit numeric values starting at 10000.
 */
namespace SELLAFEN.GridTrade
{
    public enum GridTradeEventEnum
    {
        BeforeOrder=10000,
        UpdateSnapShot= 10001,
    }
}

namespace IUVTrader.Common
{
    /// <summary>
    /// Side of an order: buy or sell.
    /// </summary>
    public enum EntrustBS
    {
        Buy,
        Sell
    }
}

/*
 * Holds one group of imported grid-trading parameters as plain settable properties: buy and sell
 * amounts and balances, plus rotation values.
 */
namespace SELLAFEN.GridTrade
{
    /// <summary>
    /// 单组导入网格交易的参数
    /// </summary>
    class ImportPara
    {
        public long BuyAmount { get; set; }
        public long SellAmount { get; set; }
        public double BuyBalance { get; set; }
        public double SellBalance { get; set; }
        public double RotationBalance { get; set; }
        public long RotationNumber { get; set; }
    }
}

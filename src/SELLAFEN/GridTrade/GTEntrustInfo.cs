/*
 * Holds one entrust's key plus boolean flags; it has no logic, so callers set and read every flag.
 */
namespace SELLAFEN.GridTrade
{
    public class GTEntrustInfo
    {
        public GTEntrustInfo()
        {
            // All flags start false and EntrsutKey starts null.
            this.isRedeem = false;
        }
        public bool isWithdrawed { get; set; }
        public string EntrsutKey { get; set; }
        public bool NeedWithdrawed { get; set; }
        public bool isRedeem { get; set; }
        public bool IsNeedAddPoint { get; set; }
        public bool IsAddedPonit { get; set; }
    }
}

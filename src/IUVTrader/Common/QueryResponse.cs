namespace IUVTrader.Common
{
    /// <summary>
    /// One order as a query of the broker reports it.
    /// </summary>
    public class QueryResponse
    {
        /// <summary>
        /// The order's id
        /// </summary>
        public string EntrustNo { get; set; }
        public EntrustBS EntrustBS { get; set; }
        public int EntrustAmount { get; set; }
        /// <summary>
        /// Filled amount
        /// </summary>
        public int BusinessAmount { get; set; }
        /// <summary>
        /// Withdrawn amount
        /// </summary>
        public int WithdrawAmount { get; set; }
    }
}

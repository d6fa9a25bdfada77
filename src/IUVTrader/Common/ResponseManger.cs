using System.Collections.Generic;
using System.Linq;

namespace IUVTrader.Common
{
    /// <summary>
    /// Keeps the newest response of each order and sums their amounts.
    /// </summary>
    public class ResponseManger
    {
        private readonly Dictionary<string, QueryResponse> responses = new Dictionary<string, QueryResponse>();

        /// <summary>
        /// Stores the response, replacing the one before of the same EntrustNo.
        /// </summary>
        /// <param name="after"></param>
        public void UpdateResponse(QueryResponse after)
        {
            responses[after.EntrustNo] = after;
        }

        /// <summary>
        /// Sum of the filled amounts
        /// </summary>
        public int BusinessAmount
        {
            get { return responses.Values.Sum(r => r.BusinessAmount); }
        }

        /// <summary>
        /// Sum of what is still working on the market: entrusted, less filled and withdrawn
        /// </summary>
        public int ActualEntrustAmount
        {
            get { return responses.Values.Sum(r => r.EntrustAmount - r.BusinessAmount - r.WithdrawAmount); }
        }
    }
}

/*
 * Tracks a profit-reverse position by routing order responses to an opening manager or a closing
 * manager, then derives how much is still to be ordered on each side. SetTriggerType must run
 * first, because it creates the id set and both managers that every other method uses. AddResponse
 * and IsReverseResponse keep and check the ids of profit responses.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using IUVTrader.Common;

namespace SELLAFEN.GridTrade
{
    /// <summary>
    /// 反手计算工具
    /// </summary>
    class ReverseCalc
    {
        /// <summary>
        /// 最后响应的 >> 获利响应的Id
        /// </summary>
        [JsonProperty]
        private HashSet<string> EndProfitResponses { get; set; }
        /// <summary>
        /// 开仓管理器 （把____反手即开仓）
        /// </summary>
        private ResponseManger OpenManager { get; set; }
        /// <summary>
        /// 平仓管理器
        /// </summary>
        private ResponseManger CloseManager { get; set; }

        /// <summary>
        /// 反手触发方式
        /// </summary>
        private TriggersType triggersType { get; set; }
        /// <summary>
        /// 反手额度
        /// </summary>
        private double ReverseAmount { get; set; }
        /// <summary>
        /// 设置获利反手的触发方式
        /// </summary>
        /// <param name="type"></param>
        /// <param name="reverseAmount"></param>
        public void SetTriggerType(TriggersType type, double reverseAmount)
        {
            // Calling this again discards all earlier ids and both managers' totals.
            EndProfitResponses = new HashSet<string>();
            triggersType = type;
            ReverseAmount = reverseAmount;
            OpenManager = new ResponseManger();
            CloseManager = new ResponseManger();
        }

        /// <summary>
        /// 添加一个对应于获利的响应
        /// </summary>
        /// <param name="key"></param>
        public void AddResponse(string key)
        {
            // Adding an id that is already present has no effect.
            EndProfitResponses.Add(key);
        }
        public void UpdateResponse(QueryResponse after)
        {
            bool isOpen = false;
            // && binds tighter than ||, so only High with Sell or Low with Buy counts as opening;
            // every other combination updates the close manager.
            if (triggersType == TriggersType.High && after.EntrustBS == EntrustBS.Sell ||
                triggersType == TriggersType.Low && after.EntrustBS == EntrustBS.Buy)
            {
                isOpen = true;
            }
            if (isOpen)
                OpenManager.UpdateResponse(after);
            else
                CloseManager.UpdateResponse(after);
        }

        /// <summary>
        /// 是否是反手的响应
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool IsReverseResponse(string key)
        {
            if (EndProfitResponses.Contains(key)) return true;
            return false;
        }
        /// <summary>
        /// 获取此次降阶需要下达的委托数量
        /// </summary>
        /// <param name="isOpen">是否是摊平。 </param>
        /// <returns></returns>
        public double GetOrderAmount(bool isOpen)
        {
            if (isOpen)
            {
                // Example: reverse amount 1000, open entrusted 200, open filled 300, close filled
                // 100 gives 1000−200−300+100 = 600; unlike the close branch, this is not clamped
                // at zero.
                return ReverseAmount -  OpenManager.ActualEntrustAmount - OpenManager.BusinessAmount +
                       CloseManager.BusinessAmount;
            }
            // Example: open filled 500, close entrusted 100, close filled 300 gives 100; a
            // negative result returns 0.
            var re = OpenManager.BusinessAmount - CloseManager.ActualEntrustAmount - CloseManager.BusinessAmount;
            return re > 0 ? re : 0;
        }

        /// <summary>
        /// 获取当前反手的数量（这里是反向数量）
        /// </summary>
        /// <returns></returns>
        public int GetReverseAmount()
        {
            // Net filled quantity: what was opened minus what has been closed.
            return OpenManager.BusinessAmount - CloseManager.BusinessAmount;
        }

    }
}

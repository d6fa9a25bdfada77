namespace SELLAFEN.GridTrade
{
    /// <summary>
    /// Init is zero, so an unassigned field of this type reads as Init.
    /// </summary>
    public enum TriggersType
    {
        /// <summary>
        /// 初始化
        /// </summary>
        Init = 0,
        /// <summary>
        /// 低
        /// </summary>
        Low = 1,
        /// <summary>
        /// 高
        /// </summary>
        High = 2
    }
}

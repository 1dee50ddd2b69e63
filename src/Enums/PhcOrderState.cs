namespace Zalvotia.Ics.ZalveRel.Enums
{
    /// <summary>
    /// PHC订单状态枚举
    /// </summary>
    public enum PhcOrderState : byte
    {
        /// <summary>
        /// 进行中
        /// </summary>
        DOING,
        /// <summary>
        /// 手动关闭
        /// </summary>
        CLOSED,
        /// <summary>
        /// 已完结
        /// </summary>
        END

    }
}

namespace DradaTix
{
    public enum MemberType
    {
        /// <summary>
        /// None is the first member, so a default MemberType value reads as no membership.
        /// </summary>
        None, 
        Universal,
        /// <summary>
        /// 月会员
        /// </summary>
        Monthly,
        /// <summary>
        /// 季会员
        /// </summary>
        Quarterly,
        /// <summary>
        /// 年会员
        /// </summary>
        Annual,
        /// <summary>
        /// 超时没刷新
        /// </summary>
        Overdue,
    }
}

namespace DragonBones
{
    /// <summary>
    /// 偏移模式。
    /// </summary>
    public enum OffsetMode
    {
        /// <summary>
        /// 无偏移。
        /// </summary>
        None = 0,

        /// <summary>
        /// 附加。
        /// </summary>
        Additive = 1,

        /// <summary>
        /// 覆盖。
        /// </summary>
        Override = 2
    }
}

namespace DragonBones
{
    /// <summary>
    /// 缓动状态（注：仅限内部使用）
    /// </summary>
    internal enum TweenState
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,

        /// <summary>
        /// 一次性缓动
        /// </summary>
        Once = 1,

        /// <summary>
        /// 永久性缓动
        /// </summary>
        Always = 2,
    }
}

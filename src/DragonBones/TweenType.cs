namespace DragonBones
{
    /// <summary>
    /// 缓动类型。
    /// </summary>
    public enum TweenType
    {
        /// <summary>
        /// 无缓动。
        /// </summary>
        None = 0,

        /// <summary>
        /// 线性缓动。
        /// </summary>
        Line = 1,

        /// <summary>
        /// 曲线缓动（暂时会返回线性缓动的值）。
        /// </summary>
        Curve = 2,

        /// <summary>
        /// 快速进入。
        /// </summary>
        QuadIn = 3,

        /// <summary>
        /// [未实现] 快速退出。
        /// </summary>
        QuadOut = 4,

        /// <summary>
        /// [未实现] 快速进入退出。
        /// </summary>
        QuadInOut = 5
    }
}

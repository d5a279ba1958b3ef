namespace DragonBones
{
    /// <summary>
    /// 动画淡出模式。
    /// </summary>
	public enum AnimationFadeOutMode
    {
        /// <summary>
        /// 不淡出动画。
        /// </summary>
        None = 0,

        /// <summary>
        /// 淡出同层的动画。
        /// </summary>
        SameLayer = 1,

        /// <summary>
        /// 淡出同组的动画。
        /// </summary>
        SameGroup = 2,

        /// <summary>
        /// 淡出同层并且同组的动画。
        /// </summary>
        SameLayerAndGroup = 3,

        /// <summary>
        /// 淡出所有动画。
        /// </summary>
        All = 4,

        /// <summary>
        /// 不替换同名动画。
        /// </summary>
        Single = 5
    }
}

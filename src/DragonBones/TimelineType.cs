namespace DragonBones
{
    /// <summary>
    /// 时间轴类型。
    /// </summary>
    public enum TimelineType
    {
        /// <summary>
        /// 动作。
        /// </summary>
        Action = 0,

        /// <summary>
        /// 层级。
        /// </summary>
        ZOrder = 1,

        /// <summary>
        /// 骨骼整体。
        /// </summary>
        BoneAll = 10,

        /// <summary>
        /// 骨骼位移。
        /// </summary>
        BoneTranslate = 11,

        /// <summary>
        /// 骨骼旋转。
        /// </summary>
        BoneRotate = 12,

        /// <summary>
        /// 骨骼缩放。
        /// </summary>
        BoneScale = 13,

        /// <summary>
        /// 插槽显示。
        /// </summary>
        SlotDisplay = 20,

        /// <summary>
        /// 插槽颜色。
        /// </summary>
        SlotColor = 21,

        /// <summary>
        /// 插槽形变。
        /// </summary>
        SlotDeform = 22,

        /// <summary>
        /// IK 约束。
        /// </summary>
        IKConstraint = 30,

        /// <summary>
        /// 动画事件。
        /// </summary>
        AnimationTime = 40,

        /// <summary>
        /// 动画权重。
        /// </summary>
        AnimationWeight = 41
    }
}

namespace DragonBones
{
    /// <summary>
    /// 显示对象类型。
    /// </summary>
    public enum DisplayType
    {
        /// <summary>
        /// 无。
        /// </summary>
        None = -1,

        /// <summary>
        /// 图片。
        /// </summary>
        Image = 0,

        /// <summary>
        /// 骨架。
        /// </summary>
        Armature = 1,

        /// <summary>
        /// 网格。
        /// </summary>
        Mesh = 2,

        /// <summary>
        /// 边界框。
        /// </summary>
        BoundingBox = 3,

        /// <summary>
        /// 路径。
        /// </summary>
        Path = 4
    }
}

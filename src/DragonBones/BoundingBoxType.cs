namespace DragonBones
{
    /// <summary>
    /// 边界框类型。
    /// </summary>
    public enum BoundingBoxType
    {
        /// <summary>
        /// 无。
        /// </summary>
        None = -1,

        /// <summary>
        /// 矩形边界框。
        /// </summary>
        Rectangle = 0,

        /// <summary>
        /// 椭圆边界框。
        /// </summary>
        Ellipse = 1,

        /// <summary>
        /// 多边形边界框。
        /// </summary>
        Polygon = 2
    }
}

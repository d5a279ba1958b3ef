namespace DragonBones
{
    /// <summary>
    /// 排序模式。
    /// </summary>
    public enum SortingMode
    {
        /// <summary>
        /// 根据Z排序。
        /// </summary>
        SortByZ = 0,

        /// <summary>
        /// 根据Order排序。
        /// </summary>
        SortByOrder = 1
    }
}

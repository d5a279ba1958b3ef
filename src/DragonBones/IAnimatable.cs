namespace DragonBones
{
    /// <summary>
    /// 时间轴接口。
    /// </summary>
    public interface IAnimatable
    {
        /// <summary>
        /// 更新时间轴。
        /// </summary>
        void AdvanceTime(float passedTime);
        /// <summary>
        /// 指定的时钟。
        /// </summary>
        WorldClock clock { get; set; }
    }
}

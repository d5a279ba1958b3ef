namespace DragonBones
{
    /// <summary>
    /// 骨架类型。
    /// </summary>
    public enum ArmatureType
    {
        /// <summary>
        /// 无。
        /// </summary>
        None = -1,

        /// <summary>
        /// 骨架。
        /// </summary>
        Armature = 0,

        /// <summary>
        /// 影片剪辑。
        /// </summary>
        MovieClip = 1,

        /// <summary>
        /// 舞台。
        /// </summary>
        Stage = 2
    }
}

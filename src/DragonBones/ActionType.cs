/*
 * Lists action kinds, with Frame and Sound numbered apart from Play.
 */
namespace DragonBones
{
    /// <summary>
    /// 动作类型。
    /// </summary>
    public enum ActionType
    {
        Play = 0,
        Frame = 10,
        Sound = 11
    }
}

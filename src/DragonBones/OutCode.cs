/*
 * Internal side flags; values combine by OR, so Left plus Top gives 5.
 */
using System;

namespace DragonBones
{
    /// <summary>
    /// 区间标记（注：仅限内部使用）。
    /// </summary>
    [Flags]
    internal enum OutCode
    {
        InSide = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8
    }
}

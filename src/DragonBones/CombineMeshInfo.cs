using System.Collections.Generic;
using UnityEngine;

namespace DragonBones
{
    /// <summary>
    /// 组合动态网格信息。
    /// </summary>
    public struct CombineMeshInfo
    {
        /// <summary>
        /// 插槽。
        /// </summary>
        public UnitySlot proxySlot;
        /// <summary>
        /// 组合实例列表。
        /// </summary>
        public List<CombineInstance> combines;
        /// <summary>
        /// 插槽列表。
        /// </summary>
        public List<UnitySlot> slots;
    }
}

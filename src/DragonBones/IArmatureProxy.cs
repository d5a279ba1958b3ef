namespace DragonBones
{
    /// <summary>
    /// 骨架代理接口
    /// </summary>
    public interface IArmatureProxy : IEventDispatcher<EventObject>
    {
		/// <summary>
		/// 初始化骨架。
		/// </summary>
		void DBInit(Armature armature);
		/// <summary>
		/// 清除骨架。
		/// </summary>
		void DBClear();
		/// <summary>
		/// 更新骨架（当骨架动画更新后，会调用此方法更新骨架）。
		/// </summary>
		void DBUpdate();
		/// <summary>
		/// 释放。
		/// </summary>
		void Dispose(bool disposeProxy);
		/// <summary>
		/// 骨架。
		/// </summary>
		Armature armature { get; }
		/// <summary>
		/// 动画。
		/// </summary>
		Animation animation { get; }
	}
}

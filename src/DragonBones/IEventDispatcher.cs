namespace DragonBones
{
    /** @private */
    public delegate void ListenerDelegate<T>(string type, T eventObject);

    /// <summary>
    /// 事件派发器接口
    /// </summary>
    public interface IEventDispatcher<T>
    {
        /// <summary>
        /// 是否包含指定类型的事件监听
        /// </summary>
        /// <param name="type">事件类型</param>
        /// <returns>是否包含指定类型的事件监听</returns>
        bool HasDBEventListener(string type);

        /// <summary>
        /// 派发事件
        /// </summary>
        /// <param name="type">事件类型</param>
        /// <param name="eventObject">事件的数据</param>
        void DispatchDBEvent(string type, T eventObject);

        /// <summary>
        /// 添加事件监听
        /// </summary>
        /// <param name="type">事件类型</param>
        /// <param name="listener">事件回调</param>
        void AddDBEventListener(string type, ListenerDelegate<T> listener);

        /// <summary>
        /// 移除指定类型的指定事件监听
        /// </summary>
        /// <param name="type">事件类型</param>
        /// <param name="listener">事件回调</param>
        void RemoveDBEventListener(string type, ListenerDelegate<T> listener);
    }
}

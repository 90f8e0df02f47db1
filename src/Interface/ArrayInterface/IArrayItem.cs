using ClassLibrary.Interface.CollectionsInterface;

namespace ClassLibrary.Interface.ArrayInterface
{
    /// <summary>
    /// 容器列表
    /// </summary>
    public interface IArrayItem<CObject>: ICollectionsBase<CObject>
    {
        /// <summary>
        /// 將新值添加到集合中
        /// </summary>
        /// <param name="item">物件</param>
        void Add(CObject item);

        /// <summary>
        /// 清除所有元素
        /// </summary>
        void Clear();

        /// <summary>
        /// 移除一的値
        /// </summary>
        /// <returns>bool</returns>
        bool Remove(CObject item);
    }
}

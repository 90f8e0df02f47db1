namespace ClassLibrary.Interface.CollectionsInterface
{
    /// <summary>
    /// 集合基底
    /// </summary>
    public interface ICollectionsBase<CObject>
    {
        /// <summary>
        /// 內容數量
        /// </summary>
        int Count { get; }

        /// <summary>
        /// 包含指定的項目
        /// </summary>
        /// <returns>回傳bool</returns>
        bool Contains(CObject item);

        /// <summary>
        /// 轉換成陣列
        /// </summary>
        CObject[] ToArray();
    }
}

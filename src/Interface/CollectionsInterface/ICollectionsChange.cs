using System;

namespace ClassLibrary.Interface.CollectionsInterface
{
    /// <summary>
    /// 可以異動的結構
    /// </summary>
    public interface ICollectionsChange<CObject>
    {
        /// <summary>
        /// 取得或設定元素
        /// </summary>
        /// <param name="index">索引</param>
        /// <returns>回傳CObject</returns>
        CObject this[int index] { get; set; }

        /// <summary>
        /// 複製到陣列
        /// </summary>
        /// <param name="arrayIndex">陣列位置</param>
        /// <param name="array">目標陣列</param>
        /// <param name="index">起始索引值</param>
        /// <param name="count">數量</param>
        void CopyTo(int index, CObject[] array, int arrayIndex, int count);

        /// <summary>
        /// 複製到陣列
        /// </summary>
        /// <param name="array">目標陣列</param>
        /// <param name="arrayIndex">起始值</param>
        void CopyTo(CObject[] array, int arrayIndex = 0);

        /// <summary>
        /// 移除所有符合條件的項目
        /// </summary>
        /// <param name="match">搜尋委派</param>
        /// <returns>移除數量</returns>
        int RemoveAll(Predicate<CObject> match);

        /// <summary>
        /// 移除指定位置
        /// </summary>
        /// <param name="index">索引</param>
        void RemoveAt(int index);
    }
}

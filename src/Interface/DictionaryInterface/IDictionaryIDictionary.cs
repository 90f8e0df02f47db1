using ClassLibrary.Interface.ArrayInterface;
using ClassLibrary.Struct.DictionaryStruct;

namespace ClassLibrary.Interface.DictionaryInterface
{
    /// <summary>
    /// The items are StructKeyValuePair values, so Add and Remove of a pair come from IArrayItem
    /// alongside the key-based overloads below.
    /// </summary>
    public interface IDictionaryIDictionary<TKey,TValue>:IArrayItem<StructKeyValuePair<TKey,TValue>>
    {
        /// <summary>
        /// 新增值
        /// </summary>
        /// <param name="key">索引</param>
        /// <param name="tValue">值</param>
        void Add(TKey key, TValue tValue);
        /// <summary>
        /// 搜尋所有Key被使用到的值
        /// </summary>
        public TKey[] Keys { get; }
        /// <summary>
        /// 搜尋所有values被使用到的值
        /// </summary>
        public TValue[] Values { get; }
        /// <summary>
        /// 搜尋索引
        /// </summary>
        /// <param name="key">索引對象</param>
        /// <returns>回傳搜尋bool</returns>
        bool ContainsKey(TKey key);
        /// <summary>
        /// 搜尋實際值
        /// </summary>
        bool ContainsValue(TValue value);
        /// <summary>
        /// 確認群組的大小
        /// </summary>
        /// <returns>回傳群組的大小</returns>
        int EnsureCapacity(int capacity);
        /// <summary>
        /// Trim先前未使用的容量
        /// </summary>
        void TrimExcess(int capacity);
        /// <summary>
        /// Trim先前未使用的容量
        /// </summary>
        void TrimExcess();
        /// <summary>
        /// 如果索引不存在
        /// </summary>
        /// <param name="key">索引</param>
        /// <param name="value">值</param>
        /// <returns>回傳true</returns>
        bool TryAdd(TKey key, TValue value);
        /// <summary>
        /// 如果索引不存在
        /// </summary>
        /// <param name="keyValuePair">鍵值</param>
        /// <returns>回傳true</returns>
        bool TryAdd(StructKeyValuePair<TKey,TValue> keyValuePair);
        /// <summary>
        /// 如果索引存在的話會回傳true用out取回值
        /// </summary>
        /// <param name="key">找尋索引</param>
        /// <param name="value">out值物件</param>
        /// <returns>回傳bool</returns>
        bool TryGetValue(TKey key, out TValue value);
        /// <summary>
        /// 設定分隔符號
        /// </summary>
        char Divisor { set; }
        /// <summary>
        /// 設定左括號
        /// </summary>
        char LeftChar { set; }
        /// <summary>
        /// 設定右括號
        /// </summary>
        char RightChar { set; }
        //設置參數值
        char DictionaryDivisor { set; }

    }
}

/*
 * A mutable key and value pair used as the item type of DictionaryBase's pair-based overloads.
 */
namespace ClassLibrary.Struct.DictionaryStruct { 
    public struct StructKeyValuePair<TKey,TValue>:Interface.DictionaryInterface.IKeyValuePair<TKey,TValue>
    {
        //全部初始化函式
        public StructKeyValuePair(TKey key=default, TValue value=default) {
            // Clears every field before the properties are assigned, which the struct
            // definite-assignment rules require.
            this=default;//使用此語法 因為是堆疊物件不用再消滅
            //指定值
            Key = key;
            Value = value;
        }
        //屬性
        public TKey Key { get; set ; }
        public TValue Value { get ; set ; }
    }
}

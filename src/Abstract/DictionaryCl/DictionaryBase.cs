/*
 * Wraps a private Dictionary with add, remove and lookup members that mostly catch errors and
 * report false or do nothing. A ToString joins the entries using four settable characters.
 * StructKeyValuePair is the item type for the pair-based overloads of Add, Contains, Remove,
 * TryAdd and ToArray. GetDictionary hands out the inner Dictionary itself, so changes made through
 * it also show in Count, Keys and every other member.
 */
using ClassLibrary.Interface.DictionaryInterface;
using ClassLibrary.Struct.DictionaryStruct;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ClassLibrary.Abstract.DictionaryCl
{
    /// <summary>
    /// Dictionary基底
    /// </summary>
    public abstract class DictionaryBase<TKey, TValue> : BaseInformationClass, IDictionaryIDictionary<TKey, TValue>
    {
        //建立字典
        private readonly Dictionary<TKey, TValue> priDictionarry = new();
        /// <summary>
        /// 取得字典
        /// </summary>
        public Dictionary<TKey, TValue> GetDictionary { get => priDictionarry; }

        /// <summary>
        /// 取得所有Key
        /// </summary>
        public TKey[] Keys => priDictionarry.Keys.ToArray();

        /// <summary>
        /// 取得所有Value
        /// </summary>
        public TValue[] Values => priDictionarry.Values.ToArray();

        /// <summary>
        /// 取得數量
        /// </summary>
        public int Count => priDictionarry.Count;

        //分隔符號
        private char priDivisor = ',';

        /// <summary>
        /// The four separator characters are write-only and affect only ToString, and setting any
        /// of them to '\0' makes ToString leave that character out.
        /// </summary>
        public char Divisor { set => priDivisor = value; }

        //向量左
        private char priLeftChar = '[';

        public char LeftChar { set => priLeftChar = value; }

        //向量右
        private char priRightChar = ']';

        public char RightChar { set => priRightChar = value; }

        //多個字典用的分隔符號
        private char priDictionaryDivisor=',';

        public char DictionaryDivisor { set => priDictionaryDivisor = value; }

        public override bool IsEmpty => Count<1;

        public bool IsNull => priDictionarry == null;

        public bool IsEmptyOrNull =>IsNull||IsEmpty;

        public void Add(TKey key, TValue tValue)
        {
            try
            {
                // A duplicate or null key throws in Dictionary and is swallowed, so the entry is
                // not added and the caller is not told.
                priDictionarry.Add(key, tValue);
            }
            catch (Exception)
            {
            }
        }
        public void Add(StructKeyValuePair<TKey, TValue> item)
        {
            // A key that is already present returns early and keeps the old value, while a null
            // key throws from ContainsKey here, outside the try.
            if (ContainsKey(item.Key)) return;
            try
            {
                priDictionarry.Add(item.Key,item.Value);
            }
            catch (Exception)
            {
            }
        }

        public void Clear()
        {
            priDictionarry.Clear();
        }

        public bool ContainsKey(TKey key)
        {
            return priDictionarry.ContainsKey(key);
        }

        /// <summary>
        /// True when the key is held with an equal value; a missing key, another value or a
        /// failure such as a null key gives false.
        /// </summary>
        public bool Contains(StructKeyValuePair<TKey, TValue> item)
        {
            return TryGetValue(item.Key, out TValue value) && EqualityComparer<TValue>.Default.Equals(value, item.Value);
        }

        public bool ContainsValue(TValue value)
        {
            return priDictionarry.ContainsValue(value);
        }

        public int EnsureCapacity(int capacity)
        {
            // Returns the capacity now reserved, which is at least the one requested, and a
            // negative capacity throws because there is no try here.
            return priDictionarry.EnsureCapacity(capacity);
        }

        public bool Remove(StructKeyValuePair<TKey, TValue> item)
        {
            try
            {
               // Removes by key alone, without comparing the pair's Value with the stored one.
               return  ContainsKey(item.Key) ? priDictionarry.Remove(item.Key) : false;
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool Remove(TKey item)
        {
            try
            {
                // Returns false for a missing key, and also for a null key, whose exception is
                // caught.
                return ContainsKey(item) ? priDictionarry.Remove(item) : false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void TrimExcess(int capacity)
        {
            try
            {
                // A capacity below Count makes Dictionary throw, and the error is swallowed so
                // nothing changes.
                priDictionarry.TrimExcess(capacity);
            }
            catch (Exception)
            {
            }
        }

        public void TrimExcess()
        {
            try
            {
                priDictionarry.TrimExcess();
            }
            catch (Exception)
            {
            }
        }

        public bool TryAdd(TKey key, TValue value)
        {
            try
            {
                // Returns false when the key already exists, leaving the old value, or when the
                // key is null.
                return priDictionarry.TryAdd(key, value);
            }
            catch (Exception)
            {
                return false;
            }
        }
        public bool TryAdd(StructKeyValuePair<TKey, TValue> keyValuePair)
        {
            return TryAdd(keyValuePair.Key, keyValuePair.Value);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            try
            {
                // A null key throws inside Dictionary, and the catch sets value to default and
                // returns false, just as for a missing key.
                return priDictionarry.TryGetValue(key, out value);
            }
            catch (Exception)
            {
                value = default;
                return false;
            }
        }
        public override string ToString()
        {
            //空值就回傳空值
            if (IsEmpty) return string.Empty;
            //有資料
            StringBuilder stringBuilder = new();
            // Entries come out in the inner Dictionary's enumeration order. With the default
            // characters and entries 1 to "a" and 2 to null, the loop builds "[1,a],[2,],".
            // Dropping the last divisor then leaves "[1,a],[2,]", and the closing Trim also strips
            // whitespace at either end of the result.
            foreach (var item in priDictionarry)
            {
                //左括弧
                if (priLeftChar != 0) stringBuilder.Append(priLeftChar);

                //插入Key
                stringBuilder.Append(item.Key.ToString());

                //分隔符號
                if (priDivisor != 0) stringBuilder.Append(priDivisor);

                //插入Value
                stringBuilder.Append(item.Value?.ToString());

                //插入右
                if (priRightChar != 0) stringBuilder.Append(priRightChar);

                //插入字典分隔符號
                if (priDictionaryDivisor != 0) stringBuilder.Append(priDictionaryDivisor);
            }
            //縮小字典分隔符號一格
            if(priDictionaryDivisor!=0) stringBuilder.Length--;           

            //回傳字串
            return stringBuilder.ToString().Trim();
        }
        public StructKeyValuePair<TKey,TValue>[] ToArray() {
            try
            {
                List<StructKeyValuePair<TKey, TValue>> keyValues = new();
                // Copies the pairs into a new array first, then builds one StructKeyValuePair for
                // each, so the result does not follow later changes.
                foreach (var item in priDictionarry.ToArray())
                {
                    keyValues.Add(new(item.Key, item.Value));
                }
                return keyValues.ToArray();
            }
            catch (Exception)
            {

                // Any failure while copying yields an empty array instead of a partial one.
                return Array.Empty<StructKeyValuePair<TKey, TValue>>();
            }

        }

    }
}

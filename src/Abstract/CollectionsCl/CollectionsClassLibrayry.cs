/*
 * Wraps a private List behind the library's collection interfaces and adds the inherited name,
 * note and Id. Lookups, removals and conversions catch errors from the List and return -1, false
 * or an empty array instead of throwing. Add and Clear first check IsReadOnly. It stays true as
 * inherited from BaseInformationClass, so they change nothing until a subclass overrides it to
 * false. CopyTo passes straight through to the List.
 */
using ClassLibrary.Interface.ArrayInterface;
using ClassLibrary.Interface.CollectionsInterface;
using ClassLibrary.Interface.CommonInterface;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ClassLibrary.Abstract.CollectionsCl
{
    /// <summary>
    /// 集合
    /// </summary>
    public abstract class CollectionsClassLibrayry<CObject> : BaseInformationClass, IEnumerable<CObject>, ICollectionsBase<CObject>, ICollectionsFindBase<CObject>, ICollectionsChange<CObject>, IArrayItem<CObject>, IIsEmptyNull
    {
        //集合
        private readonly List<CObject> MyTs = new();

        /// <summary>
        /// 取得陣列數量
        /// </summary>
        public int Count { 
            get
            {
                // Count is -1 only when the list reference is null, which callers can tell apart
                // from an empty list's 0.
                if (IsNull) return -1;
                return MyTs.Count;
            } 
        } 
        /// <summary>
        /// 陣列為空值
        /// </summary>
        public override bool IsEmpty => IsNull||MyTs.Count<1;

        /// <summary>
        /// 陣列是否為空值
        /// </summary>
        public bool IsNull { get => MyTs==null; }

        /// <summary>
        /// 是否為null或是empty
        /// </summary>
        public bool IsEmptyOrNull => IsEmpty||IsNull;

        /// <summary>
        /// 取得或設定陣列
        /// </summary>
        /// <param name="index">索引</param>
        public CObject this[int index] { 
            get {

                // Reads never throw: an empty list or an index outside 0..Count-1 gives
                // default(CObject). With three items, index 3 fails 3 > 2 and index -1 fails the
                // first test.
                if (IsEmptyOrNull)
                {
                    return default;
                }

                if (index<0 || index>MyTs.Count-1) {
                    return default;
                }
                return MyTs[index];
            } 
            set {
                // The setter does not check IsReadOnly, unlike Add and Clear, and an out-of-range
                // index throws ArgumentOutOfRangeException.
                if (IsNull) return;
                MyTs[index] = value;
            }
        }

        public IEnumerator<CObject> GetEnumerator()
        {
            return MyTs.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return MyTs.GetEnumerator();
        }
        //-------------------------------------
        public void Add(CObject item)
        {
            // While IsReadOnly keeps its inherited true, the item is dropped silently and Count
            // does not change.
            if (IsReadOnly)
            {
                return;
            }
            MyTs.Add(item);
        }

        public void Clear()
        {
            // The same read-only gate as Add: nothing is removed while IsReadOnly is true.
            if (IsReadOnly)return;
            MyTs.Clear();
        }

        public bool Contains(CObject item)
        {
            return  MyTs.Contains(item);
        }
        /// <summary>
        /// A null array, a bad index or too little room throws before anything is copied.
        /// </summary>
        public void CopyTo(int index,CObject[] array, int arrayIndex, int count)
        {
            MyTs.CopyTo(index, array, arrayIndex, count);
        }
        public void CopyTo(CObject[] array, int arrayIndex=0)
        {
            MyTs.CopyTo(array, arrayIndex);
        }

        public int FindIndex(Predicate<CObject> match)
        {
          try
            {
                // A null match makes List throw, and the catch turns that into -1, the same value
                // List gives when nothing matches.
                return MyTs.FindIndex(match);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int FindIndex(int startIndex, Predicate<CObject> match)
        {
            try
            {
                // A startIndex outside the list throws in List and also comes back as -1.
                return MyTs.FindIndex(startIndex, match);
            }
            catch (Exception)
            {

                return -1;
            }
        }

        public int FindIndex(int startIndex, int count, Predicate<CObject> match)
        {
            try
            {
                // With startIndex 2 and count 5 on a list of 4 items, the range runs past the end,
                // so List throws and -1 is returned.
                return MyTs.FindIndex(startIndex,count, match);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int FindLastIndex(Predicate<CObject> match)
        {
            try
            {
                return MyTs.FindLastIndex(match);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int FindLastIndex(int startIndex, Predicate<CObject> match)
        {
            try
            {
                // Searches backward from startIndex toward index 0, and an out-of-range startIndex
                // gives -1.
                return MyTs.FindLastIndex(startIndex, match);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public int FindLastIndex(int startIndex, int count, Predicate<CObject> match)
        {
            try
            {
                // Covers the count items ending at startIndex, so startIndex 3 and count 2 checks
                // index 3, then index 2.
                return MyTs.FindLastIndex(startIndex, count, match);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public bool Remove(CObject item)
        {
            try
            {
                // Removes only the first equal item, using the default equality for CObject, and
                // does not check IsReadOnly.
                return MyTs.Remove(item);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public int RemoveAll(Predicate<CObject> match)
        {
            try
            {
                // Returns the number removed, or -1 when the List throws, as it does for a null
                // match.
                return MyTs.RemoveAll(match);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /// <summary>
        /// An out-of-range index throws ArgumentOutOfRangeException, and this does not check
        /// IsReadOnly.
        /// </summary>
        public void RemoveAt(int index)
        {
            MyTs.RemoveAt(index);
        }

        public CObject[] ToArray()
        {
            try
            {
                // Returns a new array, so changing it does not touch the list.
                return MyTs.ToArray();
            }
            catch (Exception)
            {
                return Array.Empty<CObject>();
            }
        }
    }
}

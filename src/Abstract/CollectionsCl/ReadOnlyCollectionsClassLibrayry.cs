/*
 * Wraps a private List that outside code can only read through Count, Contains, the forward and
 * backward index searches, enumeration and ToArray. Items go in only through the protected Add, so
 * a subclass fills the list. No public member removes or replaces items. Contains and the searches
 * catch List errors and return false or -1.
 */
using ClassLibrary.Interface.CollectionsInterface;
using ClassLibrary.Interface.CommonInterface;
using System;
using System.Collections;
using System.Collections.Generic;

namespace ClassLibrary.Abstract.CollectionsCl
{
    /// <summary>
    /// Collections を拡張する
    /// </summary>
    public abstract class ReadOnlyCollectionsClassLibrayry<CObject>:BaseInformationClass, IEnumerable<CObject>, ICollectionsBase<CObject>, ICollectionsFindBase<CObject>, IIsEmptyNull
    {
        //リスト
        private readonly List<CObject> MyTs = new();

        /// <summary>
        /// 陣列數量
        /// </summary>
        public int Count => MyTs.Count;

        /// <summary>
        /// 配列は空の値です
        /// </summary>
        public override bool IsEmpty => Count<1;

        /// <summary>
        ///  配列の空の値ですか
        /// </summary>
        public bool IsNull => MyTs==null;

        /// <summary>
        /// Fixed at true here, the same value BaseInformationClass already returns.
        /// </summary>
        public override bool IsReadOnly => true;

        public bool IsEmptyOrNull =>IsNull||IsEmpty;


        public bool Contains(CObject item)
        {
            try
            {
                // Uses the default equality for CObject, and an error thrown during the
                // comparison, such as from a custom Equals, becomes false.
                return MyTs.Contains(item);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public int FindIndex(Predicate<CObject> match)
        {
            try
            {
                // A null match throws inside List and comes back as -1, the value also used when
                // nothing matches.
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
                // startIndex plus count must not exceed Count, or List throws and -1 is returned.
                return MyTs.FindIndex(startIndex, count, match);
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
                return MyTs.FindLastIndex(startIndex, count, match);
            }
            catch (Exception)
            {
                return -1;
            }
        }

        public IEnumerator<CObject> GetEnumerator()
        {
            return MyTs.GetEnumerator();
        }

        public CObject[] ToArray()
        {
            // Has no try, unlike the searches, and returns a new array holding the items.
            return MyTs.ToArray();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return MyTs.GetEnumerator();
        }

        protected void Add(CObject item)
        {
            // The only way items get in, and it has no IsReadOnly check, so subclasses can fill
            // the list even though IsReadOnly is true.
            MyTs.Add(item);
        }
    }
}

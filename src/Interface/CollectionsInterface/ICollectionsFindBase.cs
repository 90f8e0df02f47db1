/*
 * Declares index searches by predicate, forward from the start or backward from the end,
 * optionally bounded by a start index and count. Both collection classes implement it and return
 * -1 when the underlying List throws.
 */
using System;

namespace ClassLibrary.Interface.CollectionsInterface
{
    /// <summary>
    /// 搜尋元素基底
    /// </summary>
    internal interface ICollectionsFindBase<CObject>
    {
        //搜尋符合委派條件中的第一個項目
        int FindIndex(Predicate<CObject> match);
        int FindIndex(int startIndex, Predicate<CObject> match);
        int FindIndex(int startIndex, int count, Predicate<CObject> match);
        //搜尋符合委派條件中的最後一個項目
        int FindLastIndex(Predicate<CObject> match);
        int FindLastIndex(int startIndex, Predicate<CObject> match);
        int FindLastIndex(int startIndex, int count, Predicate<CObject> match);
    }
}

/*
 * Builds a writable string collection and a string-to-int dictionary from the library's base
 * classes, fills each with two entries, and prints them, joining the collection with commas.
 */
using ClassLibrary.Abstract.CollectionsCl;
using ClassLibrary.Abstract.DictionaryCl;
using System;

namespace Example
{
    /// <summary>
    /// 可寫入的集合：IsReadOnly 改為 false，Add 才會加入
    /// </summary>
    public class Names : CollectionsClassLibrayry<string>
    {
        public override bool IsReadOnly => false;
    }

    /// <summary>
    /// 名稱與數量的字典
    /// </summary>
    public class Counts : DictionaryBase<string, int>
    {
    }

    public static class Program
    {
        public static void Main()
        {
            Names names = new();
            names.Add("a");
            names.Add("b");
            Console.WriteLine(string.Join(",", names));

            Counts counts = new();
            counts.Add("a", 1);
            counts.Add("b", 2);
            // The dictionary's own ToString formats it; with default separators the tests expect
            // "[a,1],[b,2]".
            Console.WriteLine(counts);
        }
    }
}

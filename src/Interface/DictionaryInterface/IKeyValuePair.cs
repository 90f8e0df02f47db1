/*
 * Declares a key and a value, each readable and settable, and StructKeyValuePair implements it.
 */
namespace ClassLibrary.Interface.DictionaryInterface
{
    public interface IKeyValuePair<TKey,TValue>
    {
        TKey Key { get; set; }
        TValue Value { get; set; }

    }
}

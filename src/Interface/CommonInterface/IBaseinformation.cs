/*
 * Declares the name, read-only Id and note that BaseInformationClass implements.
 */
namespace ClassLibrary.Interface.CommonInterface
{
    /// <summary>
    /// 共通結構
    /// </summary>
    public interface IBaseinformation
    {
        string Name { get; set; }
        string Id { get; }
        string Note { get; set; }
    }
}

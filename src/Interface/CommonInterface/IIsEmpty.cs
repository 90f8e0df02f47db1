namespace ClassLibrary.Interface.CommonInterface
{
    /// <summary>
    /// 詢問元素是否為空值
    /// </summary>
    public interface IIsEmpty
    {
        /// <summary>
        /// 為空值時回傳true
        /// </summary>
        bool IsEmpty { get; }
    }
}

namespace ClassLibrary.Interface.CommonInterface
{
    /// <summary>
    /// 詢問元素是否為空值或是Null
    /// 使用者請記得！次結構必須先繼承IIsEmpty
    /// </summary>
    public interface IIsEmptyNull:IIsEmpty
    {
        /// <summary>
        /// 為null時回傳true
        /// </summary>
        bool IsNull { get; }

        /// <summary>
        /// 為null時回傳true or 為空時回傳true
        /// </summary>
        bool IsEmptyOrNull { get; }
    }
}

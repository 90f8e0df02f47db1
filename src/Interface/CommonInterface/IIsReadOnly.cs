namespace ClassLibrary.Interface.CommonInterface
{
    /// <summary>
    /// 是否為唯讀
    /// </summary>
    public interface IIsReadOnly
    {
        /// <summary>
        /// 為唯讀時回傳true
        /// </summary>
        bool IsReadOnly { get; }
    }
}

using System;

namespace ClassLibrary.Interface.CommonInterface
{
    /// <summary>
    /// 可儲物的介面
    /// </summary>
    public interface IObjectBase<Object>
    {
        /// <summary>
        /// 取得物件值
        /// </summary>
        public Object MyObject { get; }
    }
}

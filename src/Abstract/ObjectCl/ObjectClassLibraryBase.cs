/*
 * Holds one CObject value in a protected MyObject that subclasses set and callers read through
 * GetMyObjectValue. IsEmpty stays true unless overridden, so IsEmptyOrNull does too.
 */
namespace ClassLibrary.Abstract.ObjectCl
{
    /// <summary>
    /// 基礎物件類
    /// </summary>
    /// <typeparam name="CObject">物件型態</typeparam>
    public abstract class ObjectClassLibraryBase<CObject>:BaseInformationClass, Interface.CommonInterface.IIsEmptyNull
    {
        //屬性
        public bool IsNull =>MyObject == null;

        public bool IsEmptyOrNull => IsNull || IsEmpty;

        protected CObject MyObject { get; set; }
        //屬性2 取得值
        public CObject GetMyObjectValue { get => MyObject; }
    }
}

/*
 * Gives each derived object a new GUID string as its Id at construction, plus settable Name and
 * Note that start empty. IsEmpty and IsReadOnly default to true until a subclass overrides them.
 */
using ClassLibrary.Interface.CommonInterface;
using System;
namespace ClassLibrary.Abstract
{
    /// <summary>
    /// <para>抽象類別 提供基礎的認識屬性</para>
    /// <para>直接繼承此類即可使用</para>
    /// </summary>
    public abstract class BaseInformationClass:IBaseinformation,IIsEmpty,IIsReadOnly
    {
        //保留獨特識別字
        public string Id { get; } = string.Empty;
        //建構式
        protected BaseInformationClass() {
            // Id is set only here, once for each new instance.
            Id = Guid.NewGuid().ToString();
        }
        //私有轉換字串
        private string priName = string.Empty;
        private string priNote=string.Empty;
        //名稱屬性
        public virtual string Name { get => priName; set => priName = value; }

        //註解屬性
        public virtual string Note { get => priNote; set => priNote = value; }

        public virtual bool IsEmpty =>true;

        public virtual bool IsReadOnly => true;
    }
}

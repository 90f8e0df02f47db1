/*
 * Declares IsSame, a yes-or-no comparison of the implementer with a given object.
 */
using System;

namespace ClassLibrary.Interface.CommonInterface
{
    public interface ISameObject<Object>
    {
        bool IsSame(Object obj);
    }
}

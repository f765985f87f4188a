/*
 * Declares the property-set binding interface and two delegates whose signatures match
 * IJSBinding.Set and IJSCallback.Callback.
 */
using System.Runtime.InteropServices;

namespace Cybele.Thinfinity {
    [ComVisibleAttribute(true),GuidAttribute("ACFC2953-37F1-479E-B405-D0BB75E156E6"),InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSBinding {
        void Set(IJSObject Parent, IJSProperty Prop);
    }
    public delegate void JSPropertySet (IJSObject Parent,IJSProperty Prop);
    public delegate void JSMethodCallback (IJSObject Parent,IJSMethod Method);
}

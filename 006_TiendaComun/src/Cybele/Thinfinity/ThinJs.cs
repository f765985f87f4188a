/*
 * Declares the COM interfaces for JavaScript values, properties and methods exposed through the
 * Thinfinity bridge. A value carries an IJSDataType tag plus typed accessors. Properties and
 * methods take handler objects (IJSBinding, IJSCallback) that the other side calls when script
 * reads, writes or invokes them. IJSObjectEvents is the event sink that reports method calls and
 * property changes.
 */
using System;
using System.Runtime.InteropServices;

namespace Cybele.Thinfinity
{
    /// <summary>
    /// These numbers are what DataType holds, so they must match the values the bridge uses.
    /// </summary>
    public enum IJSDataType
    {
        JSDT_NULL = 0, 
        JSDT_STRING = 1, 
        JSDT_INT = 2, 
        JSDT_BOOL = 3, 
        JSDT_FLOAT = 4, 
        JSDT_JSON = 5
    }

    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch),GuidAttribute("6DE2E6A0-3C3A-47DC-9A93-928135EDAC90")]
    public interface IJSValue {
        IJSDataType DataType {get;set;}
        Object RawValue {get;set;}
        string AsString {get;set;}
        int AsInt {get;set;}
        bool AsBool {get;set;}
        float AsFloat {get;set;}
        string AsJSON {get;set;}
    }

    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch),GuidAttribute("E492419B-00AC-4A91-9AE9-9A82B07E89AE")]
    public interface IJSNamedValue : IJSValue {
        string Name {get;set;}
    }

    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch),GuidAttribute("1F95C0E9-E7BF-48C9-AA35-88AD0149109B")]
    public interface IJSProperty : IJSNamedValue, IJSValue{
        /// <summary>
        /// The IJSBinding passed here supplies the Set(Parent, Prop) handler declared in
        /// interop.Thinfinity.cs.
        /// </summary>
        IJSProperty OnGet(IJSBinding Binding);
        IJSProperty OnSet(IJSBinding Binding);
    }

    [GuidAttribute("C45D6A8F-AD4A-47BB-AC3A-C125D6D5D27E"),InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSMethod
    {
        IJSMethod AddArgument(string Name, IJSDataType DataType);
        IJSMethod OnCall(IJSCallback Callback);

        string Name {get;set;}
        IJSArguments Arguments {get;}
        IJSValue ReturnValue {get;}
    }

    [ComVisibleAttribute(true),GuidAttribute("ADD570A0-491A-4E40-8120-57B4D1245FD3"),InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSCallback {
        /// <summary>
        /// The handler receives the owning object and the IJSMethod, whose Arguments and
        /// ReturnValue it can read.
        /// </summary>
        void Callback(IJSObject Parent, IJSMethod Method);
    }

    [ComVisibleAttribute(true),GuidAttribute("A3D640E8-CD18-4196-A1A2-C87C82B0F88B"),InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IJSObjectEvents 
    {
        [DispId(101)] 
        void OnExecuteMethod(IJSObject Sender,IJSMethod Method);

        [DispId(102)] 
        void OnPropertyChange(IJSObject Sender,IJSProperty Prop);
    }
}

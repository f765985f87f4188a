/*
 * Declares the COM-visible enums and IDispatch interfaces that this program shares with the
 * Thinfinity host. IEvents is an event sink that the host calls: its ref parameters let a handler
 * send values back, and DragAction reports the stages of a drag. The filter, IHTMLDoc and recorder
 * interfaces describe objects the program can drive through late binding. Enum members carry
 * explicit numbers because they cross the COM boundary as integers, so renumbering one changes
 * what the other side reads.
 */
using System;
using System.Runtime.InteropServices;

namespace Cybele.Thinfinity
{   
    public enum BrowserOrientation
    {
        /// <summary>
        /// Numbers are fixed because the host passes orientation as a plain integer.
        /// </summary>
        PORTRAIT = 0, 
        LANDSCAPE = 1
    }

    public enum DragAction
    {
        Start = 0,
        Over = 1,
        Drop = 2,
        Cancel = 3,
        /// <summary>
        /// Error stands apart from the stage values 0 to 3, so a handler can tell a failure from an
        /// ordinary stage.
        /// </summary>
        Error = 99
    }

    [GuidAttribute("1C5700BC-2317-4062-B614-0A4E286CFE68"),InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch),ComVisible(true)]
    public interface IEvents
    {
        /// <summary>
        /// DispId fixes the dispatch number a late-bound caller uses, so renumbering an event stops
        /// its calls from reaching the handler.
        /// </summary>
        [DispId(101)]
        //Fires when the user requests an upload directory
        void OnGetUploadDir(ref String Directory, ref Boolean Handled);
        [DispId(102)]
        //Fires when the browser resizes.
        void OnBrowserResize(ref int Width, ref int Height, ref Boolean ResizeMaximized);

        [DispId(103)]
        //Fires when the user finished using the component and wants to obtain the files transferred
        void OnClose();
        [DispId(104)]
        //Fires when the HTMLDoc component receives a client message
        void OnReceiveMessage(String Data);
        [DispId(105)]
        //Fires when the file has been downloaded.
        void OnDownloadEnd(String Filename);
        [DispId(106)]
        //Fires when the Recorder changes
        void OnRecorderChanged();
        [DispId(107)]
        //Fires when the file has been uploaded.
        void OnUploadEnd(String Filename);
        /// <summary>
        /// This event is numbered in the 200 range, apart from the 101 to 107 block used above.
        /// </summary>
        [DispId(201)]
        // This event is fired when a drag action occurs.
        void OnDragFile(DragAction Action, int X, int Y, string Filenames);
    }

    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("4834F840-915B-488B-ADEA-98890A04CEE6")]
    public interface IRegistryFilter 
    {
        /// <summary>
        /// IFileSystemFilter declares the same three members; only the GUID tells the two
        /// interfaces apart.
        /// </summary>
        String User {get;set;}
        String CfgFile {get;set;}
        Boolean Active {get;set;}
    }

    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("3FE99D2F-0CFC-43D1-B762-0C7C15EB872E")]
    public interface IFileSystemFilter 
    {
        String User {get;set;}
        String CfgFile {get;set;}
        Boolean Active {get;set;}
    }

    [GuidAttribute("A5A7F58C-D83C-4C89-872E-0C51A9B5D3B0"),InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IHTMLDoc 
    {
        void CreateSessionURL(String url, String filename);
        void CreateComponent(String Id, String Html, IntPtr ReplaceWnd);
        String GetSafeUrl(String filename, int minutes);
        void LoadScript(String url, String filename);
        void ImportHTML(String url, String filename);
    }

    public enum RecorderState
    {
        Inactive = 0,
        Recording = 1,
        Playing = 2
    }

    public enum MouseMoveGestureAction
    {
        MM_ACTION_MOVE = 0, 
        MM_ACTION_WHEEL = 1
    }

    public enum MouseMoveGestureStyle
    {
        MM_STYLE_RELATIVE = 0, 
        MM_STYLE_ABSOLUTE = 1
    }

    [ComVisible(true),InterfaceType(ComInterfaceType.InterfaceIsIDispatch),Guid("D4744AE1-70CB-43DD-BEA5-A5310B2E24C6")]
    public interface IRecTrack 
    {
        string Name {get;}
        int Position {get;}
    }

    [ComVisible(true),InterfaceType(ComInterfaceType.InterfaceIsIDispatch),Guid("AB45B615-9309-471E-A455-3FE93F88E674")]
    public interface IRecTracks 
     {
         /// <summary>
         /// The index is typed Object, so a COM caller can pass whatever variant the implementation
         /// accepts.
         /// </summary>
         IRecTrack this[Object Index] { get;}
        int Count { get;}
     }

    [ComVisible(true),InterfaceType(ComInterfaceType.InterfaceIsIDispatch),Guid("D89DA2B6-B7BF-4065-80F5-6D78B331C7DD")]
    public interface IRecorder 
    {
        string Filename {get;set;}
        int Position {get;}
        int Count {get;}
        RecorderState State {get;}
        /// <summary>
        /// In .NET, long is 64-bit.
        /// </summary>
        long Options {get;set;}
        IRecTracks Tracks {get;}

        void Rec(string Label);
        void Play(int From, int To);
        void Stop();
    }
}

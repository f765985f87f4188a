using System.Runtime.InteropServices;

namespace TiendaComun.Ticket {
/// <summary>
/// The spooler's DOC_INFO_1 layout that PrintDirect.StartDocPrinter passes at level 1: the
/// document name, the output file (null prints to the printer) and the data type ("RAW").
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode)]
public struct DOCINFO
{
	[MarshalAs(UnmanagedType.LPWStr)] public string pDocName;
	[MarshalAs(UnmanagedType.LPWStr)] public string pOutputFile;
	[MarshalAs(UnmanagedType.LPWStr)] public string pDataType;
}
}

/*
 * Declares the winspool.drv functions used to send raw bytes to a printer, and binds each managed
 * method to the spooler export of the same name. Callers must use them in order: OpenPrinter gives
 * the handle, then StartDocPrinter, StartPagePrinter, WritePrinter, EndPagePrinter, EndDocPrinter
 * and ClosePrinter.
 */
using System;
using System.Runtime.InteropServices;

namespace TiendaComun.Ticket {
public class PrintDirect
{
	[DllImport("winspool.drv", EntryPoint="OpenPrinter", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall)] public static extern long OpenPrinter(string pPrinterName,ref IntPtr phPrinter,Int32 pDefault);
	/// <summary>
	/// Level 1 tells the spooler to read the DOCINFO structure as a level-1 document description.
	/// </summary>
	[DllImport("winspool.drv", EntryPoint="StartDocPrinter", CharSet=CharSet.Unicode, CallingConvention=CallingConvention.StdCall)] public static extern long StartDocPrinter(IntPtr hPrinter,Int32 Level,ref DOCINFO pDocInfo);
	[DllImport("winspool.drv", EntryPoint="StartPagePrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)] public static extern long StartPagePrinter(IntPtr hPrinter);
	/// <summary>
	/// CharSet.Ansi marshals the string as one byte per character, so for single-byte text the
	/// character count passed as buf equals the byte count.
	/// </summary>
	[DllImport("winspool.drv", EntryPoint="WritePrinter", CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)] public static extern long WritePrinter(IntPtr hPrinter,String data,Int32 buf,ref Int32 pcWritten);
	[DllImport("winspool.drv", EntryPoint="EndPagePrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)] public static extern long EndPagePrinter(IntPtr hPrinter);
	[DllImport("winspool.drv", EntryPoint="EndDocPrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)] public static extern long EndDocPrinter(IntPtr hPrinter);
	[DllImport("winspool.drv", EntryPoint="ClosePrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)] public static extern long ClosePrinter(IntPtr hPrinter);
}
}

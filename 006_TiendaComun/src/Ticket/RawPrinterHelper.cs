using System;
using System.IO;
using System.Runtime.InteropServices;
using TiendaComun.Ticket;

namespace Ticket
{
	/// <summary>
	/// Sends bytes to a printer unchanged (ESC/POS commands, label files), through the Windows
	/// spooler calls of PrintDirect as one RAW document of one page.
	/// </summary>
	public class RawPrinterHelper
	{
		[DllImport("winspool.drv", EntryPoint="WritePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		private static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);

		/// <summary>
		/// True when the spooler took every byte.
		/// </summary>
		public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount)
		{
			if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
				return ImpresoraEnArchivo(szPrinterName, pBytes, dwCount);
			IntPtr hPrinter = IntPtr.Zero;
			Int32 dwWritten = 0;
			DOCINFO di = new DOCINFO();
			di.pDocName = "Ticket";
			di.pDataType = "RAW";

			PrintDirect.OpenPrinter(szPrinterName, ref hPrinter, 0);
			if (hPrinter == IntPtr.Zero)
				return false;
			PrintDirect.StartDocPrinter(hPrinter, 1, ref di);
			PrintDirect.StartPagePrinter(hPrinter);
			WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
			PrintDirect.EndPagePrinter(hPrinter);
			PrintDirect.EndDocPrinter(hPrinter);
			PrintDirect.ClosePrinter(hPrinter);
			return dwWritten == dwCount;
		}

		/// <summary>
		/// Stand-in for a ticket printer where there is no Windows spooler (Mono on Linux): the
		/// raw bytes are appended, as the printer would receive them, to one file per printer
		/// name in the "impresoras" folder beside the program ("ticket" when no name is set).
		/// </summary>
		private static bool ImpresoraEnArchivo(string szPrinterName, IntPtr pBytes, Int32 dwCount)
		{
			string nombre = string.IsNullOrEmpty(szPrinterName) ? "ticket" : szPrinterName;
			foreach (char c in Path.GetInvalidFileNameChars())
				nombre = nombre.Replace(c, '_');
			string carpeta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "impresoras");
			Directory.CreateDirectory(carpeta);
			byte[] bytes = new byte[dwCount];
			Marshal.Copy(pBytes, bytes, 0, dwCount);
			using (FileStream f = new FileStream(Path.Combine(carpeta, nombre + ".prn"), FileMode.Append, FileAccess.Write))
				f.Write(bytes, 0, bytes.Length);
			return true;
		}

		/// <summary>
		/// The string goes as one byte per char in the system's ANSI code page.
		/// </summary>
		public static bool SendStringToPrinter(string szPrinterName, string szString)
		{
			IntPtr pBytes = Marshal.StringToCoTaskMemAnsi(szString);
			try
			{
				return SendBytesToPrinter(szPrinterName, pBytes, szString.Length);
			}
			finally
			{
				Marshal.FreeCoTaskMem(pBytes);
			}
		}

		public static bool SendFileToPrinter(string szPrinterName, string szFileName)
		{
			byte[] bytes = File.ReadAllBytes(szFileName);
			IntPtr pBytes = Marshal.AllocCoTaskMem(bytes.Length);
			try
			{
				Marshal.Copy(bytes, 0, pBytes, bytes.Length);
				return SendBytesToPrinter(szPrinterName, pBytes, bytes.Length);
			}
			finally
			{
				Marshal.FreeCoTaskMem(pBytes);
			}
		}
	}
}

using System;
using System.Runtime.InteropServices;
using System.IO;

namespace GardeVo.Classes
{
	/// <summary>
	/// Sends raw bytes to a Windows print queue through the spooler API, so label data reaches the
	/// printer as printer commands and is not rendered by the driver.
	/// </summary>
	public class RawPrinterHelper
	{
		/// <summary>
		/// Process-wide and shared by every call. Set it before printing, because it becomes the
		/// spooler job name of the next document.
		/// </summary>
		public static string DocumentName = "";

		// Structure and API declarions:
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]
		public class DOCINFOA
		{
			[MarshalAs(UnmanagedType.LPStr)]
			public string pDocName;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pOutputFile;
			[MarshalAs(UnmanagedType.LPStr)]
			public string pDataType;
		}
		#region ----- API Declarations -----
		/// <summary>
		/// The ANSI entry points are bound explicitly, so the printer name and the DOCINFOA strings
		/// are marshalled as single-byte strings.
		/// </summary>
		[DllImport("winspool.Drv", EntryPoint="OpenPrinterA", SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

		[DllImport("winspool.Drv", EntryPoint="ClosePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern bool ClosePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint="StartDocPrinterA", SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

		[DllImport("winspool.Drv", EntryPoint="EndDocPrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern bool EndDocPrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint="StartPagePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern bool StartPagePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint="EndPagePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern bool EndPagePrinter(IntPtr hPrinter);

		[DllImport("winspool.Drv", EntryPoint="WritePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
		public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);
		#endregion
		// SendBytesToPrinter()
		// When the function is given a printer name and an unmanaged array
		// of bytes, the function sends those bytes to the print queue.
		// Returns true on success, false on failure.
		public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount)
		{
			Int32      dwError=0, dwWritten=0;
			IntPtr    hPrinter = new IntPtr(0);
			DOCINFOA    di = new DOCINFOA();
			bool      bSuccess = false; // Assume failure unless you specifically succeed.

			di.pDocName = DocumentName;
			// The "RAW" data type tells the spooler to pass the bytes through unchanged.
			di.pDataType = "RAW";

			// Open the printer.
			if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
			{
				// Start a document.
				if (StartDocPrinter(hPrinter, 1, di))
				{
					// Start a page.
					if (StartPagePrinter(hPrinter))
					{
						// Write your bytes.
						bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
						// The steps nest as open, start document, start page, write. Each end or
						// close call runs only when its matching start succeeded, and it runs even
						// if WritePrinter failed, so no job is left open in the queue.
						EndPagePrinter(hPrinter);
					}
					EndDocPrinter(hPrinter);
				}
				ClosePrinter(hPrinter);
			}

			// If you did not succeed, GetLastError may give more information
			// about why not.
			if (bSuccess == false)
			{
				// This must be read right after the spooler calls, before any other API call
				// overwrites the last error.
				dwError = Marshal.GetLastWin32Error();
			}
			return bSuccess;
		}

		/// <summary>
		/// WritePrinter needs an unmanaged pointer, so the array is copied into CoTaskMem and freed
		/// after the send. An empty array sends a zero-length write.
		/// </summary>
		public static bool SendBytesToPrinter(string szPrinterName, byte[] Bytes)
		{
			IntPtr pUnmanagedBytes = new IntPtr(0);
			int nLength = Convert.ToInt32(Bytes.Length);
			// Allocate some unmanaged memory for those bytes.
			pUnmanagedBytes = Marshal.AllocCoTaskMem(nLength);
			// Copy the managed byte array into the unmanaged array.
			Marshal.Copy(Bytes, 0, pUnmanagedBytes, nLength);

			// Send the unmanaged bytes to the printer.
			bool bSuccess = SendBytesToPrinter(szPrinterName, pUnmanagedBytes, nLength);
			// Free the unmanaged memory that you allocated earlier.
			Marshal.FreeCoTaskMem(pUnmanagedBytes);
			return bSuccess;
		}

		// When the function is given a file name, it opens the file and
		// sends the contents of the file to the printer.
		// Returns true on success, false on failure.
		public static bool SendFileToPrinter(string szPrinterName, string szFileName)
		{
			// Open the file.
			FileStream fs = new FileStream(szFileName, FileMode.Open, FileAccess.Read);
			// Create a BinaryReader on the file.
			BinaryReader br = new BinaryReader(fs);
			// Create a Byte array.
			Byte[] bytes = new Byte[fs.Length];

			IntPtr pUnmanagedBytes = new IntPtr(0);
			int nLength;

			// Read the contents of the file into the array.
			nLength = Convert.ToInt32(fs.Length);
			// The whole file is held in memory. Convert.ToInt32 throws OverflowException for files
			// of 2 GB or more.
			bytes = br.ReadBytes(nLength);
			br.Close();
			//Allocate some unmanaged memory for those bytes.
			pUnmanagedBytes = Marshal.AllocCoTaskMem(nLength);
			//Copy the managed byte array into the unmanaged array.
			Marshal.Copy(bytes, 0, pUnmanagedBytes, nLength);
			//Send the unmanaged bytes to the printer.
			bool bSuccess = SendBytesToPrinter(szPrinterName, pUnmanagedBytes, nLength);
			// Free the unmanaged memory that you allocated earlier.
			Marshal.FreeCoTaskMem(pUnmanagedBytes);
			return bSuccess;
		}
		/// <summary>
		/// The byte count is taken from the character count, so this assumes the ANSI conversion
		/// yields one byte per character.
		/// </summary>
		public static bool SendStringToPrinter(string szPrinterName, string szString)
		{
			IntPtr pBytes;
			Int32 dwCount;
			// How many characters are in the string?
			dwCount = szString.Length;
			// Assume that the printer is expecting ANSI text, and then convert
			// the string to ANSI text.
			pBytes = Marshal.StringToCoTaskMemAnsi(szString);
			// Send the converted ANSI string to the printer.
			bool bSuccess = SendBytesToPrinter(szPrinterName, pBytes, dwCount);
			Marshal.FreeCoTaskMem(pBytes);
			return bSuccess;
		}
	}
}

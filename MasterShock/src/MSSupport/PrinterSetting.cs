/*
 * Changes a printer's stored orientation through winspool calls. ChangePrinterOrientation opens
 * the printer, reads its level-2 information and sets the orientation in the DEVMODE found there.
 * It then lets the driver check the change with DocumentProperties and writes it back with
 * SetPrinter. The handle stays open in m_hPrinter, even when a later step fails, until
 * DisconnectPrinter closes it, so call that before the next change.
 */
using System;
using System.Runtime.InteropServices;

namespace MasterShock.MSSupport
{
	// Formati carta e cassetti di DEVMODE (dmPaperSize, dmDefaultSource)
	public enum PaperSize
	{
		DMPAPER_LETTER = 1,
		DMPAPER_LEGAL = 5,
		DMPAPER_A3 = 8,
		DMPAPER_A4 = 9
	}

	public enum PaperSource
	{
		DMBIN_UPPER = 1,
		DMBIN_LOWER = 2,
		DMBIN_MANUAL = 4,
		DMBIN_AUTO = 7
	}

	/// <summary>
	/// Impostazioni della stampante tramite le chiamate di stampa di Windows (winspool, gdi32).
	/// </summary>
	public class PrinterSetting
	{
		/// <summary>
		/// SetPrinter at level 2 needs administer access; without it OpenPrinter fails and the
		/// method returns false.
		/// </summary>
		private const int PRINTER_ACCESS_ALL = 0xF000C;
		private const int DM_ORIENTATION = 0x1;
		private const int DM_IN_BUFFER = 8;
		private const int DM_OUT_BUFFER = 2;
		// Posizioni di dmFields e dmOrientation nel DEVMODE ANSI
		private const int DEVMODE_FIELDS = 40;
		/// <summary>
		/// In the ANSI layout, a 32-byte device name and four 2-byte fields put dmFields at 40 and
		/// dmOrientation at 44. These offsets hold only because the A versions of the calls are
		/// used (CharSet.Ansi).
		/// </summary>
		private const int DEVMODE_ORIENTATION = 44;

		private IntPtr m_hPrinter = IntPtr.Zero;

		[DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, ref PRINTER_DEFAULTS pDefault);
		[DllImport("winspool.drv", SetLastError = true)]
		private static extern bool ClosePrinter(IntPtr hPrinter);
		[DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern bool GetPrinter(IntPtr hPrinter, int dwLevel, IntPtr pPrinter, int cbBuf, out int pcbNeeded);
		[DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern bool SetPrinter(IntPtr hPrinter, int Level, IntPtr pPrinter, int Command);
		[DllImport("winspool.drv", CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);
		[DllImport("gdi32.dll", CharSet = CharSet.Ansi)]
		public static extern IntPtr CreateDC(string lpszDriver, string lpszDevice, string lpszOutput, IntPtr lpInitData);
		[DllImport("gdi32.dll")]
		public static extern bool DeleteDC(IntPtr hdc);

		public PrinterSetting()
		{
		}

		/// <summary>
		/// Imposta l'orientamento della stampante (orizzontale o verticale); la stampante resta
		/// aperta fino a DisconnectPrinter.
		/// </summary>
		public bool ChangePrinterOrientation(string csPrinterName, bool bLandscape)
		{
			PRINTER_DEFAULTS cDefaults = new PRINTER_DEFAULTS();
			cDefaults.DesiredAccess = PRINTER_ACCESS_ALL;
			if (!OpenPrinter(csPrinterName, out m_hPrinter, ref cDefaults)) return false;

			int nNeeded;
			// This first call, made with no buffer, only reports the size needed.
			GetPrinter(m_hPrinter, 2, IntPtr.Zero, 0, out nNeeded);
			IntPtr pInfo = Marshal.AllocHGlobal(nNeeded);
			try
			{
				if (!GetPrinter(m_hPrinter, 2, pInfo, nNeeded, out nNeeded)) return false;
				// The DEVMODE that pDevMode points to lies inside pInfo. Writes to it therefore
				// reach the data SetPrinter receives, and pInfo must stay allocated until then.
				PRINTER_INFO_2 cInfo = (PRINTER_INFO_2)Marshal.PtrToStructure(pInfo, typeof(PRINTER_INFO_2));
				if (cInfo.pDevMode == IntPtr.Zero) return false;

				// Setting the DM_ORIENTATION bit tells the driver that dmOrientation holds a value
				// to use.
				Marshal.WriteInt32(cInfo.pDevMode, DEVMODE_FIELDS, Marshal.ReadInt32(cInfo.pDevMode, DEVMODE_FIELDS) | DM_ORIENTATION);
				Marshal.WriteInt16(cInfo.pDevMode, DEVMODE_ORIENTATION, (short)(bLandscape ? PageOrientation.DMORIENT_LANDSCAPE : PageOrientation.DMORIENT_PORTRAIT));
				if (DocumentProperties(IntPtr.Zero, m_hPrinter, csPrinterName, cInfo.pDevMode, cInfo.pDevMode, DM_IN_BUFFER | DM_OUT_BUFFER) < 0) return false;
				// fDeleteOld is false because the old pointers belong to the buffer GetPrinter
				// filled and must not be freed separately.
				Marshal.StructureToPtr(cInfo, pInfo, false);
				return SetPrinter(m_hPrinter, 2, pInfo, 0);
			}
			finally
			{
				Marshal.FreeHGlobal(pInfo);
			}
		}

		/// <summary>
		/// Chiude la stampante aperta da ChangePrinterOrientation
		/// </summary>
		public bool DisconnectPrinter(IntPtr hDC)
		{
			if (m_hPrinter == IntPtr.Zero) return true;
			bool bRet = ClosePrinter(m_hPrinter);
			m_hPrinter = IntPtr.Zero;
			return bRet;
		}
	}
}

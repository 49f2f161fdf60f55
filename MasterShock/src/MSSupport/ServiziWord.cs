/*
 * Declares data types for Windows printer settings. These are enums whose values follow the
 * DEVMODE duplex and orientation codes, a PrinterData struct grouping orientation, paper size,
 * paper source and duplex, and two structures laid out for the Win32 printer API. No methods act
 * on them here.
 */
using System;
using System.Runtime.InteropServices;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using System.Windows.Forms;

using MasterShock.MSDb;

using PrintQuality = System.Drawing.Printing.PrinterResolutionKind;

namespace MasterShock.MSSupport
{
	/// <summary>
	/// Fields follow the order of the Win32 PRINTER_DEFAULTS structure, each held as a 32-bit int.
	/// </summary>
	public struct PRINTER_DEFAULTS
	{
		
		public int pDatatype;
		public int pDevMode;
		public int DesiredAccess;

	}

	#region Constants
	#endregion

	#region Enums
	//
	//Specifies the duplex print options
	//
	public enum PageDuplex
	{
		/// <summary>
		/// Values equal the Win32 DMDUP_* constants, so a member can be written directly into a
		/// DEVMODE duplex field.
		/// </summary>
		DMDUP_SIMPLEX = 1,
		DMDUP_VERTICAL = 2,
		DMDUP_HORIZONTAL = 3
	}
	//
	//Enum used for Page Orientation. 
	//
	public enum PageOrientation
	{
		/// <summary>
		/// Values equal the Win32 DMORIENT_* constants used in a DEVMODE orientation field.
		/// </summary>
		DMORIENT_PORTRAIT = 1,
		DMORIENT_LANDSCAPE = 2
	}
	#endregion
	#region Structures
	//
	//The PrinterData structure stores the information about the printer. 
	//
	public struct PrinterData
	{
		public PageOrientation Orientation;
		/// <summary>
		/// PaperSize and PaperSource here are this namespace's DEVMODE enums, not the
		/// System.Drawing.Printing types.
		/// </summary>
		public PaperSize Size;
		public PaperSource source;
		public PageDuplex Duplex;
	}
	/// <summary>
	/// Field order must stay identical to the Win32 PRINTER_INFO_2 layout, because the runtime
	/// marshals fields in declaration order. Strings are marshalled as single-byte ANSI text.
	/// </summary>
	internal struct PRINTER_INFO_2
	{
		
		[MarshalAs (UnmanagedType.LPStr)] public string pServerName;
		[MarshalAs (UnmanagedType.LPStr)] public string pPrinterName;
		[MarshalAs (UnmanagedType.LPStr)] public string pShareName;
		[MarshalAs (UnmanagedType.LPStr)] public string pPortName;
		[MarshalAs (UnmanagedType.LPStr)] public string pDriverName;
		[MarshalAs (UnmanagedType.LPStr)] public string pComment;
		[MarshalAs (UnmanagedType.LPStr)] public string pLocation;

		//LPDEVMODE
		public IntPtr pDevMode;
		[MarshalAs (UnmanagedType.LPStr)] public string pSepFile;
		[MarshalAs (UnmanagedType.LPStr)] public string pPrintProcessor;
		[MarshalAs (UnmanagedType.LPStr)] public string pDatatype;
		[MarshalAs (UnmanagedType.LPStr)] public string pParameters;
		
		//PSECURITY_DESCRIPTOR
		public IntPtr pSecurityDescriptor;
		public Int32 Attributes;
		public Int32 Priority;
		public Int32 DefaultPriority;
		public Int32 StartTime;
		public Int32 UntilTime;
		public Int32 Status;
		public Int32 cJobs;
		public Int32 AveragePPM;

	}
	#endregion
}

/*
 * Callback with a field type and a BSTR string the handler may replace.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ViewClickedEventHandler(short FieldType, [MarshalAs(UnmanagedType.BStr)] ref string FieldContents);
}

/*
 * Callback with one BSTR string passed by ref, so handlers can change it.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ViewWordDblClickedEventHandler([MarshalAs(UnmanagedType.BStr)] ref string SelectedText);
}

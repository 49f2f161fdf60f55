/*
 * Callback with file position, status code, ref BSTR description and a ref CancelDisplay flag for
 * the handler to set.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_XMLInvalidEventHandler(int FilePos, int Scode, [MarshalAs(UnmanagedType.BStr)] ref string Description, ref bool CancelDisplay);
}

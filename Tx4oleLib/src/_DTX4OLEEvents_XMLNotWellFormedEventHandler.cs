/*
 * Callback with file position, line, line position, status code, ref description, by-value URL and
 * a ref CancelDisplay flag the handler can set.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_XMLNotWellFormedEventHandler(int FilePos, int LineNumber, int LinePos, int Scode, [MarshalAs(UnmanagedType.BStr)] ref string Description, [MarshalAs(UnmanagedType.BStr)] string URL, ref bool CancelDisplay);
}

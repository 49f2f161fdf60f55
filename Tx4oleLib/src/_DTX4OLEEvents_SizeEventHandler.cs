/*
 * Parameterless callback type for a COM event, kept hidden from COM.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_SizeEventHandler();
}

/*
 * Parameterless event callback type, kept invisible to COM by ComVisible(false).
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_TableFormatChangedEventHandler();
}

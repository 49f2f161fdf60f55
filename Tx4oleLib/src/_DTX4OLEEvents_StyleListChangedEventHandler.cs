/*
 * Parameterless event callback type that is not exposed to COM.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_StyleListChangedEventHandler();
}

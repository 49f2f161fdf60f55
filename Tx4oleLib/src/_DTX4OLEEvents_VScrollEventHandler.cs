/*
 * Parameterless callback type for a COM event, marked not visible.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_VScrollEventHandler();
}

/*
 * Callback taking one short text frame id, hidden from COM.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_TextFrameDeactivatedEventHandler(short TextFrameId);
}

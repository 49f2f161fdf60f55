/*
 * Callback receiving one short table id, hidden from COM clients.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_TableDeletedEventHandler(short TableId);
}

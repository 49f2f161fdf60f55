/*
 * Callback receiving a table id plus a ref short the handler can overwrite.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_TableCreatedEventHandler(short TableId, ref short NewTableId);
}

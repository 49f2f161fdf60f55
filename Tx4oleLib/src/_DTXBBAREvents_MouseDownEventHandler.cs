/*
 * Mouse-down handler: button and shift codes, then pointer X and Y.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTXBBAREvents_MouseDownEventHandler(short Button, short Shift, int X, int Y);
}

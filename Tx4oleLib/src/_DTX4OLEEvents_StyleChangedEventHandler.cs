/*
 * Parameterless callback type, marked ComVisible(false) so COM never sees it.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_StyleChangedEventHandler();
}

/*
 * Acts as the COM event sink: the connection point calls MouseDown, MouseMove and MouseUp on an
 * instance, and each forwards its arguments to the matching delegate field when that field is set.
 * _DTXBBAREvents_EventProvider creates one instance per subscription, fills one delegate slot and
 * stores the Advise cookie in m_dwCookie for the later Unadvise.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DTXBBAREvents_SinkHelper : _DTXBBAREvents
    {
        /// <summary>
        /// Cookie from IConnectionPoint.Advise; zero until the provider assigns it.
        /// </summary>
        public int m_dwCookie;
        public _DTXBBAREvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DTXBBAREvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DTXBBAREvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Events whose slot is null are dropped silently, which is the normal case for the two
        /// slots a helper leaves unset.
        /// </summary>
        public void MouseDown(short Button, short Shift, int X, int Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseMove(short Button, short Shift, int X, int Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseUp(short Button, short Shift, int X, int Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider, can create sinks.
        /// </summary>
        internal _DTXBBAREvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}

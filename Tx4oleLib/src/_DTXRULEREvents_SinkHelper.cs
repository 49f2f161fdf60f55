/*
 * Holds a cookie and three mouse delegates typed with the _DTXBBAREvents handler delegates; each
 * method calls its delegate when it is non-null and otherwise does nothing.
 * ClassInterfaceType.None means COM sees no generated class interface for this type.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _DTXRULEREvents_SinkHelper
    {
        /// <summary>
        /// Cookie meant for an Advise result; zero until something assigns it.
        /// </summary>
        public int m_dwCookie;
        public _DTXBBAREvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DTXBBAREvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DTXBBAREvents_MouseUpEventHandler m_MouseUpDelegate;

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
        /// Internal constructor, so instances can only be created inside this assembly, starting
        /// with every slot empty.
        /// </summary>
        internal _DTXRULEREvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}

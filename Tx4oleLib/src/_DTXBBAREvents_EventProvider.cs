/*
 * Subscribes managed delegates to the COM object's mouse events through the standard
 * connection-point protocol. The constructor only stores the object as an
 * IConnectionPointContainer; the first add_* call runs Init, which finds the connection point and
 * creates the helper list. Each add_* builds one sink helper holding a single delegate, advises it
 * and keeps the returned cookie, so every subscription is its own COM connection. Each remove_*
 * unadvises the first matching helper and releases the connection point when that was the last
 * entry. Every method locks on the instance, and the finalizer, also reached through Dispose,
 * unadvises whatever remains.
 */
namespace Tx4oleLib
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class _DTXBBAREvents_EventProvider : IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only by Init to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null before the first subscription and again after the last one is removed; add_*
        /// methods test it to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// One _DTXBBAREvents_SinkHelper per active subscription, in the order they were added;
        /// null exactly when no connection point is held by the remove path.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~_DTXBBAREvents_EventProvider()
        {
            // The same instance lock as the add_* and remove_* methods, so cleanup cannot
            // interleave with a subscription change.
            Monitor.Enter(this);
            try
            {
                // Null when nothing ever subscribed or when the last subscription was removed;
                // both cases skip straight to the connection-point check.
                if (this.m_aEventSinkHelpers != null)
                {
                    foreach (_DTXBBAREvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        // Each stored cookie identifies one Advise, so every remaining helper is
                        // disconnected individually.
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    this.m_aEventSinkHelpers = null;
                }
                if (this.m_ConnectionPoint != null)
                {
                    // ReleaseComObject drops this wrapper's reference to the connection point;
                    // nulling the field keeps a second pass from releasing it again.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs under the caller's lock whenever m_ConnectionPoint is null, both on the first
        /// subscription and after the last remove released the connection.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // The 16 bytes are read by the Guid(byte[]) constructor to form the interface id
            // passed to FindConnectionPoint.
            Guid riid = new Guid(new byte[] { 12, 0x71, 0xc9, 160, 0x86, 0x27, 0xdb, 0x11, 0xbd, 0xef, 0, 0x13, 0xd3, 80, 0x66, 0x7c });
            // The ComTypes declaration of FindConnectionPoint throws on a failing HRESULT, so on
            // failure neither field below is assigned and the add_* caller's exception leaves the
            // provider unchanged.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out point);
            this.m_ConnectionPoint = point;
            // A fresh list each time, since the remove path sets the old one to null together with
            // the connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adds one subscription; calling it twice with the same handler creates two connections
        /// and two helpers.
        /// </summary>
        public void add_MouseDown(_DTXBBAREvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // One helper per subscription, so a helper only ever carries the single delegate
                // set below.
                _DTXBBAREvents_SinkHelper helper = new _DTXBBAREvents_SinkHelper();
                int pdwCookie = 0;
                // The connection point receives the helper as its sink and returns a cookie that
                // Unadvise needs later.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                // The delegate is set after Advise; an event fired in between finds it null and
                // the helper's null check skips the call.
                helper.m_MouseDownDelegate = handler;
                // If Advise throws, the helper is never added, and the finally block still
                // releases the lock.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, storing the handler in the helper's MouseMove slot.
        /// </summary>
        public void add_MouseMove(_DTXBBAREvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTXBBAREvents_SinkHelper helper = new _DTXBBAREvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_MouseDown, storing the handler in the helper's MouseUp slot.
        /// </summary>
        public void add_MouseUp(_DTXBBAREvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                _DTXBBAREvents_SinkHelper helper = new _DTXBBAREvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the object implements
        /// IConnectionPointContainer; no COM call happens until the first subscription.
        /// </summary>
        public _DTXBBAREvents_EventProvider(object cConnectionPointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) cConnectionPointContainer;
        }

        /// <summary>
        /// Runs the finalizer body through reflection so the same unadvise and release code
        /// executes now, then suppresses finalization so it does not run a second time.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Removes at most one subscription; delegates compare equal when target and method match,
        /// so a handler added twice needs two removes.
        /// </summary>
        public void remove_MouseDown(_DTXBBAREvents_MouseDownEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // Null when nothing is subscribed, in which case removal is a no-op.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is taken before any removal; the loop breaks right after RemoveAt, so
                    // the stale count never indexes past the shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DTXBBAREvents_SinkHelper helper = (_DTXBBAREvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Only the MouseDown slot is compared, so helpers created for MouseMove or
                        // MouseUp are skipped even if they hold an equal delegate.
                        if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count is the size before removal, so count <= 1 means the list is
                            // now empty; with one subscription, count is 1 and the connection
                            // point is released.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Nulling both fields makes the next add_* call run Init again.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal logic as remove_MouseDown, matching on the MouseMove slot.
        /// </summary>
        public void remove_MouseMove(_DTXBBAREvents_MouseMoveEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DTXBBAREvents_SinkHelper helper = (_DTXBBAREvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same removal logic as remove_MouseDown, matching on the MouseUp slot.
        /// </summary>
        public void remove_MouseUp(_DTXBBAREvents_MouseUpEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DTXBBAREvents_SinkHelper helper = (_DTXBBAREvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}

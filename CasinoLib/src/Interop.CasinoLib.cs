/*
 * Lets event sinks attach to a COM object's event source: the constructor stores its
 * connection-point container, Init looks up the connection point for one fixed interface ID and
 * starts an empty sink list, and Dispose finishes through Finalize.
 */
namespace CasinoLib {
    internal sealed partial class _DSV12viewerEvents_EventProvider : _DSV12viewerEvents_Event, System.IDisposable {
        /// <summary>
        /// Holds the subscribed sink helpers; Init replaces it with an empty list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pcp = null;
            // Fixed identifier of the event interface requested from the container.
            System.Guid g = new System.Guid(new byte[] { 0xf7, 0x43, 7, 0xa8, 0x3a, 0xce, 0x15, 0x4a, 0xa2, 0x19, 0xbf, 2, 0x3b, 0x3f, 0x1c, 0xeb });
            m_ConnectionPointContainer.FindConnectionPoint(ref g, out pcp);
            this.m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)pcp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public _DSV12viewerEvents_EventProvider(
            object RCWconnectionPointContainerObject) {
            // Only stores the container; no connection point is looked up until Init runs.
            this.m_ConnectionPointContainer =
                (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWconnectionPointContainerObject;
        }

        public void Dispose() {
            // Finalize, the plain method below, releases the sinks and the connection point at
            // once; the garbage collector never calls it, and SuppressFinalize skips the object's
            // finalization.
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every sink helper still in the list and releases the connection point, so the
        /// control holds no reference to them afterwards.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if (this.m_ConnectionPoint != null) {
                    foreach (_DSV12viewerEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    this.m_aEventSinkHelpers.Clear();
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}

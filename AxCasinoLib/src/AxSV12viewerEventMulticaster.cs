/*
 * Receives the viewer's COM events for its hosting wrapper, which it stores but never calls.
 */
namespace AxCasinoLib {
    using System.Windows.Forms;
    
    
    /// <summary>
    /// COM reaches this class only through the event interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxSV12viewerEventMulticaster : CasinoLib._DSV12viewerEvents {
        
        private AxSV12viewer parent;
        
        public AxSV12viewerEventMulticaster(AxSV12viewer parent) {
            this.parent = parent;
        }
    }
}

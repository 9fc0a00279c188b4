/*
 * Receives the component's event callbacks and keeps the hosting control passed in at
 * construction.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Windows.Forms.Design;
namespace AxXRAWFILELib
{
    /// <summary>
    /// ClassInterfaceType.None means COM sees this object only through the event interface it
    /// implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxXRawfileEventMulticaster : XRAWFILELib._DXRawfileEvents
    {

        private AxXRawfile parent;
        
        public AxXRawfileEventMulticaster(AxXRawfile parent)
        {
            this.parent = parent;
        }

    }
}

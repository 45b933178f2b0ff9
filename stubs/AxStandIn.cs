// Stand-in: the common part of the vendor's generated ActiveX wrappers (AxHost on Windows).
// Mono's AxHost creates no ActiveX control on Linux, so these wrappers derive from Control;
// GetOcx() gives the wrapper itself, which the other stand-ins take as argument.
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

namespace Stubs
{
    public class AxStandIn : Control, ISupportInitialize
    {
        /// <summary>The error code of the last call; GetErrReport gives it.</summary>
        protected int m_lErrorCode;

        public AxStandIn()
        {
            // The components paint nothing at run time; the display shows itself.
            Visible = false;
        }

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public object GetOcx()
        {
            return this;
        }

        /// <summary>Keeps the error code until the next call and gives the exception that the call throws.</summary>
        protected COMException Error(int lErrorCode, string strMessage)
        {
            m_lErrorCode = lErrorCode;
            return new COMException(strMessage, unchecked((int)0x80004005));
        }
    }
}

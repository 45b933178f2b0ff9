// Stand-in for ActiveX activation: what AxHost does on Windows and Mono's AxHost does not.
// It hands an AxHost its control object and lets the wrapper attach its interfaces. The wrapper's
// CreateSink is not called: the control's event interface declares no events, and Mono has no COM
// connection points (a ConnectionPointCookie's finalizer throws NotImplementedException and ends the process).
using System.Reflection;
using System.Windows.Forms;

namespace Stubs
{
    public static class AxActivation
    {
        public static void Activate(AxHost host, object ocx)
        {
            // Mono keeps the control object in AxHost's private field 'instance', which GetOcx() gives.
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host, ocx);
            host.GetType().GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, null);
        }
    }
}

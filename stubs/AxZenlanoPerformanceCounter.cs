// Stand-in for the vendor's performance counter control (wrapper AxFVXCOMPERFORMANCECOUNTERLib.AxZenlanoPerformanceCounter).
using System.Diagnostics;

namespace AxFVXCOMPERFORMANCECOUNTERLib
{
    public class AxZenlanoPerformanceCounter : Stubs.AxStandIn
    {
        private readonly Stopwatch m_Watch = new Stopwatch();

        public void StartCount()
        {
            m_Watch.Restart();
        }

        /// <summary>Gives the milliseconds since StartCount.</summary>
        public void StopCount(ref double dpTime)
        {
            m_Watch.Stop();
            dpTime = m_Watch.Elapsed.TotalMilliseconds;
        }
    }
}

// Stand-in for the ZENLANO performance counter control (FVXCOMPERFORMANCECOUNTERLib): a Stopwatch.
using System.Diagnostics;
using ZenlanoStubs;

namespace AxFVXCOMPERFORMANCECOUNTERLib
{
    public class AxZenlanoPerformanceCounter : AxControlStandIn
    {
        private readonly Stopwatch m_Watch = new Stopwatch();

        public AxZenlanoPerformanceCounter() : base(null, false)
        {
        }

        public void StartCount()
        {
            m_Watch.Restart();
        }

        public void StopCount(ref double dTime)
        {
            m_Watch.Stop();
            dTime = m_Watch.Elapsed.TotalMilliseconds;
        }
    }
}

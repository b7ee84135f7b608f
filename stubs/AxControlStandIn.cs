// Stand-in for System.Windows.Forms.AxHost, the base of the ZENLANO ActiveX wrappers:
// Mono's AxHost cannot create a window, so the wrappers are plain Controls holding their object.
using System.ComponentModel;
using System.Windows.Forms;

namespace ZenlanoStubs
{
    public class AxControlStandIn : Control, ISupportInitialize
    {
        private readonly object m_Ocx;

        protected AxControlStandIn(object ocx, bool visible)
        {
            m_Ocx = ocx;
            Visible = visible;  //非表示のコントロールは実行時に見えない
        }

        /// <summary>
        /// Only stored here; AxHost applies it.
        /// </summary>
        public AxHost.State OcxState { get; set; }

        public object GetOcx()
        {
            return m_Ocx;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

// Stand-in for the ZENLANO video capture control (FVXCOMVIDEOLib). There is no camera here: the device
// opens when VideoConfFile names an existing file, and each grab gives a generated 640x480 gray frame,
// a dark background with a bright block whose left side crosses the default scan line.
using System.IO;
using System.Runtime.InteropServices;
using FVXCOMIMAGELib;
using ZenlanoStubs;

namespace AxFVXCOMVIDEOLib
{
    public class AxZenlanoVideo : AxControlStandIn
    {
        public const int ERR_OPEN = 1;        //デバイスのオープン失敗
        public const int ERR_NOT_OPENED = 2;  //デバイスが開かれていない

        private int m_iErrCode;
        private bool m_blnOpened;

        public AxZenlanoVideo() : base(null, false)
        {
        }

        public string VideoConfFile { get; set; }

        public void GetErrReport(ref int iErrCode)
        {
            iErrCode = m_iErrCode;
        }

        public void OpenDevice()
        {
            if (!File.Exists(VideoConfFile))
            {
                m_iErrCode = ERR_OPEN;
                throw new COMException("ビデオ設定ファイルがありません: " + VideoConfFile);
            }
            m_blnOpened = true;
        }

        public void CloseDevice()
        {
            m_blnOpened = false;
        }

        public void ChangeImageSize(object image)
        {
            ((ZenlanoImage)image).Create(FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY, 8, 640, 480);
        }

        public void GrabSync(object image)
        {
            if (!m_blnOpened)
            {
                m_iErrCode = ERR_NOT_OPENED;
                throw new COMException("ビデオデバイスが開かれていません");
            }
            ZenlanoImage img = (ZenlanoImage)image;
            for (int y = 0; y < img.ImageHeight; y++)
            {
                for (int x = 0; x < img.ImageWidth; x++)
                {
                    img.Data[y * img.Stride + x] = (byte)(x >= 300 && x < 500 && y >= 140 && y < 340 ? 200 : 40);
                }
            }
        }
    }
}

// Stand-in for the ZENLANO file access control (FVXCOMFILEACCESSLib): reads and writes .bmp files
// with System.Drawing. 8-bit palette images load as gray, all others as 24-bit colour.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using FVXCOMIMAGELib;
using ZenlanoStubs;

namespace AxFVXCOMFILEACCESSLib
{
    public class AxZenlanoFileAccess : AxControlStandIn
    {
        public const int ERR_LOAD = 1;  //読込み失敗
        public const int ERR_SAVE = 2;  //保存失敗

        private int m_iErrCode;

        public AxZenlanoFileAccess() : base(null, false)
        {
        }

        public string FilePath { get; set; }

        public void GetErrReport(ref int iErrCode)
        {
            iErrCode = m_iErrCode;
        }

        public void LoadBitmap(object image)
        {
            ZenlanoImage img = (ZenlanoImage)image;
            Bitmap bmp;
            try
            {
                bmp = new Bitmap(FilePath);
            }
            catch (Exception ex)
            {
                m_iErrCode = ERR_LOAD;
                throw new COMException(ex.Message);
            }
            using (bmp)
            {
                bool blnGray = bmp.PixelFormat == PixelFormat.Format8bppIndexed;
                Color[] palette = bmp.Palette.Entries;
                img.Create(blnGray ? FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY : FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_COLOR,
                    blnGray ? 8 : 24, bmp.Width, bmp.Height);
                BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly,
                    blnGray ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb);
                for (int y = 0; y < bmp.Height; y++)
                {
                    Marshal.Copy(bmpData.Scan0 + y * bmpData.Stride, img.Data, y * img.Stride, img.Stride);
                }
                bmp.UnlockBits(bmpData);
                for (int i = 0; blnGray && i < img.Data.Length; i++)
                {
                    img.Data[i] = palette[img.Data[i]].R;   //パレットの濃度にする
                }
            }
        }

        public void SaveBitmap(object image)
        {
            try
            {
                using (Bitmap bmp = ((ZenlanoImage)image).ToBitmap())
                {
                    bmp.Save(FilePath, ImageFormat.Bmp);
                }
            }
            catch (Exception ex)
            {
                m_iErrCode = ERR_SAVE;
                throw new COMException(ex.Message);
            }
        }
    }
}

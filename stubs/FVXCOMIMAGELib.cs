// Stand-in for the ZENLANO image library FVXCOMIMAGELib: an image in memory (8-bit gray or 24-bit colour)
// and its ActiveX wrapper AxZenlanoImage, whose GetOcx() hands the image to the other controls.
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using FVXCOMIMAGELib;
using ZenlanoStubs;

namespace FVXCOMIMAGELib
{
    public enum FVXIMAGE_IMAGE_TYPE
    {
        FVXIMAGE_IMAGE_GRAY,
        FVXIMAGE_IMAGE_COLOR,
    }

    public class ZenlanoImage
    {
        private FVXIMAGE_IMAGE_TYPE m_ImageType = FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY;
        private int m_iBitPerPixel = 8;
        private int m_iWidth;
        private int m_iHeight;

        //画素: 上の行から、1画素 BitPerPixel/8 バイト (カラーは B,G,R の順)
        public byte[] Data { get; private set; } = new byte[0];

        public int Stride { get { return m_iWidth * m_iBitPerPixel / 8; } }

        //型・ビット数・サイズを変えると空白の画像になる
        public FVXIMAGE_IMAGE_TYPE ImageType { get { return m_ImageType; } set { Create(value, m_iBitPerPixel, m_iWidth, m_iHeight); } }
        public int BitPerPixel { get { return m_iBitPerPixel; } set { Create(m_ImageType, value, m_iWidth, m_iHeight); } }
        public int ImageWidth { get { return m_iWidth; } set { Create(m_ImageType, m_iBitPerPixel, value, m_iHeight); } }
        public int ImageHeight { get { return m_iHeight; } set { Create(m_ImageType, m_iBitPerPixel, m_iWidth, value); } }

        public void Create(FVXIMAGE_IMAGE_TYPE imageType, int bitPerPixel, int width, int height)
        {
            m_ImageType = imageType;
            m_iBitPerPixel = bitPerPixel;
            m_iWidth = width;
            m_iHeight = height;
            Data = new byte[Stride * height];
        }

        //8bitはグレイパレット付きのインデックス画像、24bitはRGB画像にする
        public Bitmap ToBitmap()
        {
            bool blnGray = m_iBitPerPixel == 8;
            Bitmap bmp = new Bitmap(m_iWidth, m_iHeight, blnGray ? PixelFormat.Format8bppIndexed : PixelFormat.Format24bppRgb);
            if (blnGray)
            {
                ColorPalette palette = bmp.Palette;
                for (int i = 0; i < 256; i++)
                {
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                }
                bmp.Palette = palette;
            }
            BitmapData bmpData = bmp.LockBits(new Rectangle(0, 0, m_iWidth, m_iHeight), ImageLockMode.WriteOnly, bmp.PixelFormat);
            for (int y = 0; y < m_iHeight; y++)
            {
                Marshal.Copy(Data, y * Stride, bmpData.Scan0 + y * bmpData.Stride, Stride);
            }
            bmp.UnlockBits(bmpData);
            return bmp;
        }
    }
}

namespace AxFVXCOMIMAGELib
{
    public class AxZenlanoImage : AxControlStandIn
    {
        public AxZenlanoImage() : base(new ZenlanoImage(), false)
        {
        }

        private ZenlanoImage Ocx { get { return (ZenlanoImage)GetOcx(); } }

        public FVXIMAGE_IMAGE_TYPE ImageType { get { return Ocx.ImageType; } set { Ocx.ImageType = value; } }
        public int BitPerPixel { get { return Ocx.BitPerPixel; } set { Ocx.BitPerPixel = value; } }
        public int ImageWidth { get { return Ocx.ImageWidth; } set { Ocx.ImageWidth = value; } }
        public int ImageHeight { get { return Ocx.ImageHeight; } set { Ocx.ImageHeight = value; } }
    }
}

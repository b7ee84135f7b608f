/*
 * Builds 640x480 8-bit gray test images from a per-pixel function. Fill indexes rows by 640, which
 * matches Create's stride for an 8-bit image 640 wide. Step rises by 150 between x=299 and x=300.
 */
using System;
using FVXCOMIMAGELib;

namespace Edge1.Tests
{
    static class TestImages
    {
        //640x480 8bitグレイ画像
        public static void Fill(ZenlanoImage image, Func<int, int, int> pixel)
        {
            image.Create(FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY, 8, 640, 480);
            for (int y = 0; y < 480; y++)
                for (int x = 0; x < 640; x++)
                    image.Data[y * 640 + x] = (byte)pixel(x, y);
        }

        //x<300 は 50、x≥300 は 200
        public static int Step(int x, int y)
        {
            return x < 300 ? 50 : 200;
        }
    }
}

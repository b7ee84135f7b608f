/*
 * Runs frmMain's jobs by reading its private fields and calling its private handlers through
 * reflection, without running Load. Each test gets a new form and its own temp directory, which
 * Dispose deletes along with the form. Field reads a private instance field, and Call invokes a
 * handler with a null sender. CallAndCancelDialog wraps Call for handlers that open a modal file
 * dialog. Each test sets up controls or components the way Load does, calls one handler, then
 * checks the form's state.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AxFVXCOMFILEACCESSLib;
using AxFVXCOMIMAGELib;
using AxFVXCOMVIDEOLib;
using FVDATASLib;
using FVXCOMIMAGELib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Edge1.Tests
{
    //frmMain の各ジョブを、そのハンドラーまたはハンドラーと同じ部品の呼び出しで動かす (Load は実行しない)
    public class frmMainJobTests : IDisposable
    {
        private readonly frmMain m_Form = new frmMain();
        /// <summary>
        /// The GUID gives each test its own directory.
        /// </summary>
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public frmMainJobTests()
        {
            Directory.CreateDirectory(m_strDir);
        }

        public void Dispose()
        {
            m_Form.Dispose();
            // Recursive delete also removes the bitmaps and conf file the tests wrote.
            Directory.Delete(m_strDir, true);
        }

        private T Field<T>(string name)
        {
            // A misspelled name makes GetField return null, so GetValue then throws. A wrong T
            // makes the cast throw.
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m_Form);
        }

        private void Call(string handler, EventArgs e)
        {
            // Handlers receive null as sender. Exceptions they throw come back wrapped in
            // TargetInvocationException.
            typeof(frmMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_Form, new object[] { null, e });
        }

        //ハンドラーが開くファイルダイアログを、ユーザーと同じくキャンセルで閉じる (Mono のダイアログはサムネイル作成中に閉じると止まるため、1秒待つ)
        private void CallAndCancelDialog(string handler)
        {
            // A WinForms timer ticks through the message loop that the modal dialog runs, so it
            // fires while Call is still blocked.
            using (Timer timer = new Timer { Interval = 1000 })
            {
                // Setting DialogResult on the topmost form closes the dialog as a user's Cancel
                // would. Disposing the timer at the end of the using block stops it.
                timer.Tick += (s, e) => Application.OpenForms[Application.OpenForms.Count - 1].DialogResult = DialogResult.Cancel;
                timer.Start();
                Call(handler, EventArgs.Empty);
            }
        }

        private ZenlanoImage Image
        {
            // GetOcx exposes the underlying COM image, so tests can read Data and change its size
            // directly.
            get { return (ZenlanoImage)Field<AxZenlanoImage>("axZenlanoImage1").GetOcx(); }
        }

        [Fact]
        public void Execute_ShowsTimeAndEdgePoint()
        {
            //Load と同じ設定: コンボボックスの選択 (無極性、始点→終点、最大点) と検出ライン
            int[] counts = { 3, 2, 2 }, selected = { 2, 0, 0 };
            string[] combos = { "cmbEdgeColor", "cmbEdgeStartPos", "cmbEdgePoint" };
            for (int i = 0; i < 3; i++)
            {
                ComboBox combo = Field<ComboBox>(combos[i]);
                for (int n = 0; n < counts[i]; n++)
                    combo.Items.Add(n.ToString());
                combo.SelectedIndex = selected[i];
            }
            FvLineSegment line = Field<FvLineSegment>("m_EdgeScanLine");
            // A horizontal scan line at y = 230 from x = 200 to 400. The expected edge (299.5,
            // 230.0) lies on it.
            line.xs = 200.0; line.ys = 230.0; line.xe = 400.0; line.ye = 230.0;
            TestImages.Fill(Image, TestImages.Step);

            Call("btnExecute_Click", EventArgs.Empty);

            string result = Field<TextBox>("txtResult").Text;
            // The first line must give the time with exactly two decimals and end in CRLF.
            Assert.Matches(@"^処理時間 ： \d+\.\d\dms\r\n", result);
            Assert.EndsWith("エッジ点座標 ( 299.5,  230.0 )", result);
        }

        [Fact]
        public void LoadImage_ReadsGrayBitmapAndSeesColourAsNotGray()
        {
            AxZenlanoFileAccess fileAccess = Field<AxZenlanoFileAccess>("axZenlanoFileAccess1");
            AxZenlanoImage image = Field<AxZenlanoImage>("axZenlanoImage1");
            string grayPath = Path.Combine(m_strDir, "gray.bmp"), colourPath = Path.Combine(m_strDir, "colour.bmp");
            using (Bitmap bmp = new Bitmap(64, 48, PixelFormat.Format8bppIndexed))
            {
                ColorPalette palette = bmp.Palette;
                for (int i = 0; i < 256; i++)
                    palette.Entries[i] = Color.FromArgb(255 - i, 255 - i, 255 - i);   //反転パレット
                bmp.Palette = palette;
                bmp.Save(grayPath, ImageFormat.Bmp);   //全画素インデックス0 = 白
            }
            using (Bitmap bmp = new Bitmap(32, 24, PixelFormat.Format24bppRgb))
                bmp.Save(colourPath, ImageFormat.Bmp);

            fileAccess.FilePath = grayPath;
            fileAccess.LoadBitmap(image.GetOcx());
            Assert.Equal(FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY, image.ImageType);
            Assert.Equal(8, image.BitPerPixel);
            Assert.Equal(new[] { 64, 48 }, new[] { image.ImageWidth, image.ImageHeight });
            // All bytes must be 255, which shows the loader applied the palette instead of copying
            // the raw index 0.
            Assert.All(Image.Data, p => Assert.Equal(255, p));

            fileAccess.FilePath = colourPath;
            // After this, the image is no longer an 8-bit grey image.
            fileAccess.LoadBitmap(image.GetOcx());
            //読込みダイアログをキャンセルしても、前に読み込んだファイルは読み直さない
            Field<OpenFileDialog>("openFileDialog1").FileName = grayPath;
            CallAndCancelDialog("btnLoadImage_Click");
            Assert.False(image.ImageType == FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY && image.BitPerPixel == 8);
        }

        [Fact]
        public void SaveImage_WritesBitmapThatLoadsBackTheSame()
        {
            AxZenlanoFileAccess fileAccess = Field<AxZenlanoFileAccess>("axZenlanoFileAccess1");
            // Each pixel gets (x*7 + y*3) % 256; for example, (1, 2) gives 13.
            TestImages.Fill(Image, (x, y) => (x * 7 + y * 3) % 256);
            // The copy keeps the written pixels for comparison after the image is changed.
            byte[] saved = (byte[])Image.Data.Clone();

            fileAccess.FilePath = Path.Combine(m_strDir, "saved.bmp");
            fileAccess.SaveBitmap(Image);
            // Changing the width alters the image, so a reload that did nothing would fail both
            // checks.
            Image.ImageWidth = 10;   //空白の画像にしてから読み戻す
            //保存ダイアログをキャンセルしても、前に保存したファイルは上書きしない
            Field<SaveFileDialog>("saveFileDialog1").FileName = fileAccess.FilePath;
            CallAndCancelDialog("btnSaveImage_Click");
            fileAccess.LoadBitmap(Image);

            Assert.Equal(640, Image.ImageWidth);
            Assert.Equal(saved, Image.Data);
        }

        [Fact]
        public void Grab_TakesTheCameraFrameAfterTheStartOpensTheDevice()
        {
            //起動時のダイアログで指定したビデオ設定ファイルで、Load と同じくデバイスを開く
            string confPath = Path.Combine(m_strDir, "video.conf");
            // The file is left empty; the test only needs a path that exists.
            File.WriteAllText(confPath, "");
            using (frmSelectvideoConfFile frmLaunch = new frmSelectvideoConfFile())
            {
                frmLaunch.Controls["txtVideoConfFilePath"].Text = confPath;
                typeof(frmSelectvideoConfFile).GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(frmLaunch, new object[] { null, EventArgs.Empty });
                // Takes the path from the launch form after OK, the way start-up passes it to the
                // video component.
                Field<AxZenlanoVideo>("axZenlanoVideo1").VideoConfFile = frmLaunch.strVideoConfFilePath;
            }
            AxZenlanoVideo video = Field<AxZenlanoVideo>("axZenlanoVideo1");
            // The device is opened before btnGrab_Click, as Load would do.
            video.OpenDevice();

            Call("btnGrab_Click", EventArgs.Empty);

            ZenlanoImage frame = new ZenlanoImage();
            // A separate grab into a new image, sized by ChangeImageSize, gives the reference
            // frame.
            video.ChangeImageSize(frame);
            video.GrabSync(frame);
            Assert.Equal(new[] { 640, 480 }, new[] { Image.ImageWidth, Image.ImageHeight });
            Assert.Equal(frame.Data, Image.Data);
        }

        [Fact]
        public void ThresholdAndLineWidth_AcceptDigitsAndBackspaceOnly()
        {
            foreach (string handler in new[] { "txtThreshold_KeyPress", "txtLineWidth_KeyPress" })
            {
                foreach (char key in new[] { 'a', '5', '\b' })
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    Call(handler, e);
                    // Handled is true only for 'a', so digits and backspace reach the text box.
                    Assert.Equal(key == 'a', e.Handled);
                }
            }
        }
    }
}

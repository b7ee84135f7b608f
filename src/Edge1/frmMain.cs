/*
 * Runs one-point edge measurement on one shared image control. Load fills the three option lists,
 * sets a default scan line, shows the license and config dialogs, and may open a video device and
 * grab a first frame. After that the image is replaced by Grab or by loading a bitmap, and Save
 * writes it out. The scan line in m_EdgeScanLine is edited through the ROI dialog. Execute
 * validates the threshold and half-width text, maps list indices to options, times the edge call
 * on that line and draws the first edge found.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FVDATASLib;

namespace Edge1
{
    public partial class frmMain : Form
    {
        private string m_strVideoConfFilePath = "";
        /// <summary>
        /// Scan line shared by the overlay drawing, the ROI dialog and Execute; Load gives it a
        /// default, and only a confirmed ROI dialog changes it afterwards.
        /// </summary>
        private FvLineSegment m_EdgeScanLine = new FvLineSegmentClass();
        /// <summary>
        /// Set only after the device opened and the first grab succeeded, so FormClosed closes the
        /// device only in that case.
        /// </summary>
        private bool m_blnVideoOpened;
        private string m_strDirectory;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // Receives the video control's error code through GetErrReport when opening or
            // grabbing throws.
            int iErrCode = 0;
            //起動時にファイルパスを入力するフォームを表示
            frmSelectvideoConfFile frmLaunch = new frmSelectvideoConfFile();
            //バージョン情報表示フォーム
            frmLicense frmVersionInfo = new frmLicense();

            // The insertion order fixes each item's index, which btnExecute_Click casts straight
            // to an option value.
            cmbEdgeColor.Items.Insert(0, "白→黒");
            cmbEdgeColor.Items.Insert(1, "黒→白");
            cmbEdgeColor.Items.Insert(2, "無極性");
            cmbEdgeColor.SelectedIndex = 2;

            cmbEdgeStartPos.Items.Insert(0, "始点→終点");
            cmbEdgeStartPos.Items.Insert(1, "終点→始点");
            cmbEdgeStartPos.SelectedIndex = 0;

            cmbEdgePoint.Items.Insert(0, "最大点");
            cmbEdgePoint.Items.Insert(1, "最初の点");
            cmbEdgePoint.SelectedIndex = 0;

            // Grab stays disabled unless both the open and the first grab below succeed.
            m_blnVideoOpened = false;	//初期化
            btnGrab.Enabled = false;	//Grabボタン押せなく

            //DisplayExを生成
            axZenlanoDisplayEx1.CreateDisplay();

            //検出ラインの設定
            m_EdgeScanLine.xs = 200.0;
            // The default line is horizontal, from (200, 230) to (400, 230), so it is 200 pixels
            // long.
            m_EdgeScanLine.ys = 230.0;
            m_EdgeScanLine.xe = 400.0;
            m_EdgeScanLine.ye = 230.0;

            //カレントディレクトリを得る	
            m_strDirectory = System.IO.Directory.GetCurrentDirectory();

            // The license dialog must return OK, or the application exits without touching the
            // camera.
            if (frmVersionInfo.ShowDialog() == DialogResult.OK)
            {
                if (frmLaunch.ShowDialog() == DialogResult.OK)
                {
                    m_strVideoConfFilePath = frmLaunch.strVideoConfFilePath;
                }
                // The checkbox is read even when the config dialog was cancelled; the camera is
                // then tried with an empty config path.
                if (!frmLaunch.chkNotUseCamera.Checked)
                {
                    // The config path must be assigned before OpenDevice reads it.
                    axZenlanoVideo1.VideoConfFile = m_strVideoConfFilePath;
                    //ビデオデバイスのオープン
                    try
                    {
                        axZenlanoVideo1.OpenDevice();
                    }
                    catch (Exception)
                    {
                        axZenlanoVideo1.GetErrReport(ref iErrCode);
                        MessageBox.Show("ビデオデバイスのオープンに失敗しました｡ ErrCode= " + iErrCode.ToString() + "\r\n画像ファイルのみの利用になります。");
                        // Returning here also skips drawing the image and scan line below.
                        return;
                    }
                    //カメラからの1枚目が真っ白になる場合があるため処理待ちとる
                    System.Threading.Thread.Sleep(350);
                    //画像の作成
                    axZenlanoVideo1.ChangeImageSize(axZenlanoImage1.GetOcx());
                    //画像の取込み
                    try
                    {
                        // The image control is passed to ChangeImageSize before the grab, as
                        // btnGrab_Click does before each grab.
                        axZenlanoVideo1.GrabSync(axZenlanoImage1.GetOcx());
                    }
                    catch (Exception)
                    {
                        axZenlanoVideo1.GetErrReport(ref iErrCode);
                        MessageBox.Show("ビデオの取込に失敗しました｡ ErrCode= " + iErrCode.ToString() + "\r\n画像ファイルのみの利用になります。");
                        return;
                    }
                    m_blnVideoOpened = true;
                    btnGrab.Enabled = true;//Grabボタンを押せるように
                }
                // Reached with or without the camera, so the scan line is drawn over whatever the
                // image control holds.
                axZenlanoDisplayEx1.DrawImage(axZenlanoImage1.GetOcx());	//画像表示
                axZenlanoDisplayEx1.PenColor = Color.Lime;            //緑設定
                axZenlanoDisplayEx1.DrawData(0, m_EdgeScanLine);      //データ描画
            }
            else
            {
                Application.Exit();
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (m_blnVideoOpened)
            {
                // Never called when the camera was skipped or failed, because the flag stays false
                // then.
                axZenlanoVideo1.CloseDevice();
            }
        }

        private void btnGrab_Click(object sender, EventArgs e)
        {
            // Runs only after load enabled this button, which needs the open and first grab to
            // have succeeded.
            axZenlanoVideo1.ChangeImageSize(axZenlanoImage1.GetOcx()); //ビデオサイズ取得
            int iErrCode = 0;
            try
            {
                axZenlanoVideo1.GrabSync(axZenlanoImage1.GetOcx());           //画像の取込み
                axZenlanoDisplayEx1.DrawImage(axZenlanoImage1.GetOcx());    //画像の表示
            }
            catch (Exception)
            {
                axZenlanoVideo1.GetErrReport(ref iErrCode);
                MessageBox.Show("ビデオの取込に失敗しました｡ ErrCode= " + iErrCode.ToString());
            }
        }

        private void btnLoadImage_Click(object sender, EventArgs e)
        {
            //ファイルダイアログの設定
            openFileDialog1.InitialDirectory = m_strDirectory;
            // Restricts the dialog to .bmp files, matching LoadBitmap below.
            openFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            openFileDialog1.DefaultExt = "*.bmp";

            if ((openFileDialog1.ShowDialog() == DialogResult.OK)
                && (openFileDialog1.FileName.Length > 0))
            {
                // LoadBitmap and SaveBitmap take only the image control, so the path must be set
                // on the file-access control first.
                axZenlanoFileAccess1.FilePath = openFileDialog1.FileName;	//ファイルパス指定
                //指定パスのファイル名より、bitmap画像を読込みます。
                try
                {
                    axZenlanoFileAccess1.LoadBitmap(axZenlanoImage1.GetOcx());
                }
                catch
                {
                    int iErrCode = 0;
                    axZenlanoFileAccess1.GetErrReport(ref iErrCode);
                    MessageBox.Show("読込みに失敗しました｡ ErrCode= " + iErrCode.ToString());
                    // Leaves the display unchanged; the gray check and redraw are skipped.
                    return;
                }
                // An image that is not 8-bit gray is reported, then the image control is reset to
                // 8-bit gray at 512 by 480 before being drawn.
                if ((axZenlanoImage1.ImageType != FVXCOMIMAGELib.FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY)
                    || (axZenlanoImage1.BitPerPixel != 8))
                {
                    MessageBox.Show("グレイ画像ではありません｡",
                        "error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    axZenlanoImage1.BitPerPixel = 8;
                    axZenlanoImage1.ImageType = FVXCOMIMAGELib.FVXIMAGE_IMAGE_TYPE.FVXIMAGE_IMAGE_GRAY;
                    axZenlanoImage1.ImageWidth = 512;
                    axZenlanoImage1.ImageHeight = 480;
                }
                axZenlanoDisplayEx1.DrawImage(axZenlanoImage1.GetOcx());  //画像の表示
            }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            //ファイルダイアログの設定
            saveFileDialog1.InitialDirectory = m_strDirectory;
            saveFileDialog1.Filter = "bitmap file(*.bmp)|*.bmp";
            saveFileDialog1.DefaultExt = "*.bmp";

            if ((saveFileDialog1.ShowDialog() == DialogResult.OK)
                && (saveFileDialog1.FileName.Length > 0))
            {
                axZenlanoFileAccess1.FilePath = saveFileDialog1.FileName;	//ファイルパス指定
                //指定パスのファイル名からbitmap画像を保存します。
                try
                {
                    // Writes the current contents of the shared image control, whether grabbed,
                    // loaded or reset.
                    axZenlanoFileAccess1.SaveBitmap(axZenlanoImage1.GetOcx());
                }
                catch
                {
                    int iErrCode = 0;
                    axZenlanoFileAccess1.GetErrReport(ref iErrCode);
                    MessageBox.Show("保存に失敗しました。　ErrCode= " + iErrCode.ToString());
                }
            }
        }

        private void btnSetEdgeScanLine_Click(object sender, EventArgs e)
        {
            // MakeROIDialog fills this code; the line is taken only when it equals 1 and
            // CheckLineSegment is 1, otherwise m_EdgeScanLine keeps its previous value.
            int iErrCode = 0;

            //ROIの設定
            axZenlanoROI1.SetLineSegment(m_EdgeScanLine);
            // Only the line-segment ROI type is enabled, so the dialog edits the segment seeded by
            // SetLineSegment.
            axZenlanoROI1.UseLineSegment = true;
            axZenlanoROI1.UsePoint = false;
            axZenlanoROI1.UseRectangle = false;

            //ROIの設定用ダイヤログを開く
            axZenlanoROI1.MakeROIDialog(axZenlanoImage1.GetOcx(), ref iErrCode);

            //エラーコードのチェック
            if (1 == iErrCode && 1 == axZenlanoROI1.CheckLineSegment)
            {
                //取得
                axZenlanoROI1.GetLineSegment(m_EdgeScanLine);
                // The overlay is cleared so the previous line is not left behind; the edited line
                // is then drawn in lime.
                axZenlanoDisplayEx1.ClearOverlay(-1);
                axZenlanoDisplayEx1.PenColor = Color.Lime;  //緑設定
                axZenlanoDisplayEx1.DrawData(0, m_EdgeScanLine);
            }
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            int iDetectNum = 0;
            double dTime = 0;
            // A fresh result object for each run, filled by GetResult.
            FvEdgeResult EdgeResult = new FvEdgeResultClass();

            // Clearing first removes the red result of an earlier run; the scan line is drawn
            // again in lime.
            axZenlanoDisplayEx1.ClearOverlay(-1);
            try
            {
                axZenlanoDisplayEx1.PenColor = Color.Lime;            //緑設定
                axZenlanoDisplayEx1.DrawData(0, m_EdgeScanLine);      //データ描画
                int number;
                // The range is inclusive, so "0" and "200" pass while "201" fails; an empty box
                // fails TryParse, because backspace can erase every digit.
                if (!int.TryParse(txtThreshold.Text, out number) || number < 0 || number > 200)
                {
                    MessageBox.Show("閾値は 0～200 の間で設定して下さい");
                    // Returning leaves every edge setting unchanged; the cleared overlay shows
                    // only the scan line.
                    return;
                }
                axZenlanoEdge1.Thresh = number;
                // Only a lower bound is checked, so "0" is accepted.
                if (!int.TryParse(txtLineWidth.Text, out number) || number < 0)
                {
                    MessageBox.Show("片幅は 0以上で設定して下さい");
                    return;
                }
                axZenlanoEdge1.LineWidth = number;
                // The cast uses SelectedIndex as the option value, so reordering the items
                // inserted in frmMain_Load changes what is sent.
                axZenlanoEdge1.EdgeColor = (ZenlaTo.EDGE_COLOR_TYPE)cmbEdgeColor.SelectedIndex ;
                axZenlanoEdge1.StartPosition = (ZenlaTo.START_POSITION_TYPE)cmbEdgeStartPos.SelectedIndex;
                axZenlanoEdge1.EdgePoint = (ZenlaTo.EDGE_POINT_TYPE)cmbEdgePoint.SelectedIndex;

                // The counter brackets only Execute, so dTime excludes the parameter setup and
                // drawing.
                axZenlanoPerformanceCounter1.StartCount();
                axZenlanoEdge1.Execute(axZenlanoImage1.GetOcx(), m_EdgeScanLine, ref iDetectNum);
                axZenlanoPerformanceCounter1.StopCount(ref dTime);

                if (0 < iDetectNum)
                {  //エッジ検出数０以上の場合
                    axZenlanoDisplayEx1.PenColor = Color.Red;     	//赤設定
                    // Only result 0 is fetched and shown, even when iDetectNum is larger than 1.
                    axZenlanoEdge1.GetResult(0, EdgeResult);					//エッジ結果取得
                    axZenlanoDisplayEx1.DrawData(0, EdgeResult);			//データ描画
                    // The "ms" in the format is copied literally: a dTime of 1.234 shows "1.23ms",
                    // and an x of 301.46 shows "301.5".
                    txtResult.Text = string.Format("処理時間 ： {0:0.00ms}\r\nエッジ点座標 ( {1:0.0},  {2:0.0} )", dTime, EdgeResult.x, EdgeResult.y);
                }
                else
                {
                    MessageBox.Show("エッジが見つかりませんでした");
                }

            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // A COMException from any call in the try lands here, but the error number shown
                // is read from the edge control.
                int errnum = 0;
                axZenlanoEdge1.GetErrReport(ref errnum);
                MessageBox.Show("errornum = " + errnum.ToString(), "エッジ計測エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtThreshold_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the digits and code 8 (backspace) reach the box; '-' or '.' is swallowed, so
            // negative or fractional values cannot be typed.
            if (e.KeyChar < '0' || e.KeyChar > '9') // 数値以外か?
            {
                if (e.KeyChar != 8) // 削除キーか?
                {
                    e.Handled = true;   // Windowsに渡さない
                }
            }
        }

        /// <summary>
        /// Applies the same digit-and-backspace filter as txtThreshold_KeyPress.
        /// </summary>
        private void txtLineWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar < '0' || e.KeyChar > '9') // 数値以外か?
            {
                if (e.KeyChar != 8) // 削除キーか?
                {
                    e.Handled = true;   // Windowsに渡さない
                }
            }
        }
    }
}

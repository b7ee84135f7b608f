// Stand-in for the ZENLANO ROI control (FVXCOMROILib): holds a line segment and edits its four
// coordinates in a plain modal dialog, bounded by the image's size.
using System;
using System.Drawing;
using System.Windows.Forms;
using FVDATASLib;
using FVXCOMIMAGELib;
using ZenlanoStubs;

namespace AxFVXCOMROILib
{
    public class AxZenlanoROI : AxControlStandIn
    {
        private readonly FvLineSegment m_LineSegment = new FvLineSegmentClass();

        public AxZenlanoROI() : base(null, false)
        {
        }

        public bool UseLineSegment { get; set; }
        public bool UsePoint { get; set; }
        public bool UseRectangle { get; set; }
        public int CheckLineSegment { get; private set; }

        public void SetLineSegment(FvLineSegment line)
        {
            Copy(line, m_LineSegment);
        }

        public void GetLineSegment(FvLineSegment line)
        {
            Copy(m_LineSegment, line);
        }

        private static void Copy(FvLineSegment from, FvLineSegment to)
        {
            to.xs = from.xs;
            to.ys = from.ys;
            to.xe = from.xe;
            to.ye = from.ye;
        }

        //OKで err = 1、キャンセルで err = 0 (線分はそのまま)
        public void MakeROIDialog(object image, ref int err)
        {
            ZenlanoImage img = (ZenlanoImage)image;
            string[] labels = { "始点X", "始点Y", "終点X", "終点Y" };
            double[] values = { m_LineSegment.xs, m_LineSegment.ys, m_LineSegment.xe, m_LineSegment.ye };
            NumericUpDown[] nums = new NumericUpDown[4];
            using (Form dlg = new Form())
            {
                dlg.Text = "検出ライン設定";
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.MinimizeBox = dlg.MaximizeBox = false;
                dlg.ClientSize = new Size(220, 160);
                for (int i = 0; i < 4; i++)
                {
                    dlg.Controls.Add(new Label { Text = labels[i], Location = new Point(12, 15 + i * 26), AutoSize = true });
                    nums[i] = new NumericUpDown { Location = new Point(80, 12 + i * 26), DecimalPlaces = 1, Width = 120 };
                    nums[i].Maximum = i % 2 == 0 ? img.ImageWidth : img.ImageHeight;
                    nums[i].Value = (decimal)Math.Max(0, Math.Min((double)nums[i].Maximum, values[i]));
                    dlg.Controls.Add(nums[i]);
                }
                Button btnOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(44, 122) };
                Button btnCancel = new Button { Text = "キャンセル", DialogResult = DialogResult.Cancel, Location = new Point(125, 122) };
                dlg.Controls.Add(btnOK);
                dlg.Controls.Add(btnCancel);
                dlg.AcceptButton = btnOK;
                dlg.CancelButton = btnCancel;
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    err = 0;
                    return;
                }
                m_LineSegment.xs = (double)nums[0].Value;
                m_LineSegment.ys = (double)nums[1].Value;
                m_LineSegment.xe = (double)nums[2].Value;
                m_LineSegment.ye = (double)nums[3].Value;
            }
            CheckLineSegment = 1;
            err = 1;
        }
    }
}

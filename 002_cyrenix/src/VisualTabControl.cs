/*
 * Draws a TabControl whose tabs use the visual-style tab renderer on every alignment, not only the
 * top. OnPaint first clears the control and draws the page frame around the selected page. It then
 * loops over all tabs: each tab is rendered into a small bitmap as if it sat on top, rotated to
 * the real alignment, and copied onto the control at its tab rectangle. Bottom tabs get their text
 * drawn after the rotation so it is not upside down.
 */
using System.Drawing;
using System.Windows.Forms;

public class VisualTabControl : TabControl
{
	public VisualTabControl()
	{
		// UserPaint makes the control draw itself through OnPaint, and double buffering draws to
		// an off-screen buffer first so repaints do not flicker.
		this.SetStyle(ControlStyles.UserPaint, true);

		this.DoubleBuffered = true;
		this.ResizeRedraw = true;
		SizeMode = TabSizeMode.Fixed;
		ItemSize = new Size(80, 18);
		Appearance = TabAppearance.Normal;
		Multiline = true;
	}

	protected override void OnPaint(PaintEventArgs e)
	{
		base.OnPaint(e);

		e.Graphics.FillRectangle(SystemBrushes.Control, this.ClientRectangle);

		// With no pages SelectedIndex is -1, so indexing TabPages below would throw.
		if (TabPages.Count == 0) return;

		TabPage tp = TabPages[SelectedIndex];
		// Grows the page bounds by 2 on the left and top and by 3 on the right and bottom, e.g.
		// bounds (4,22,192,174) become (2,20,197,179), so the frame surrounds the page.
		Rectangle r = new Rectangle(tp.Bounds.X - 2, tp.Bounds.Y - 2, tp.Bounds.Width + 5, tp.Bounds.Height + 5);
		TabRenderer.DrawTabPage(e.Graphics, r);

		for(int i = 0; i < TabPages.Count; i++)
		{
			tp = TabPages[i];
			Rectangle tr = GetTabRect(i);
			System.Windows.Forms.VisualStyles.TabItemState state;

			// Disabled wins over selected, so a disabled control draws every tab grey.
			if(!Enabled)
			{
				state = System.Windows.Forms.VisualStyles.TabItemState.Disabled;
			}
			else if(SelectedIndex == i)
			{
				state = System.Windows.Forms.VisualStyles.TabItemState.Selected;
			}
			else
			{
				state = System.Windows.Forms.VisualStyles.TabItemState.Normal;
			}

			//若干大きめにして、旧来のデザインでの線を隠す

			if(SelectedIndex == i)
			{
				if(Alignment == TabAlignment.Top) //上
				{
					tr.Height += 1;
				}
				else if(Alignment == TabAlignment.Bottom) //下
				{
					tr.Y -= 2;
					tr.Height += 2;
				}
				else if(Alignment == TabAlignment.Left) //左
				{
					tr.Width += 1;
				}
				else if(Alignment == TabAlignment.Right) //右
				{
					tr.X -= 2;
					tr.Width += 2;
				}
			}

			//縦書きにすると、上端と下端がずれるので補正する
			Size size;
			if(Alignment == TabAlignment.Left || Alignment == TabAlignment.Right)
			{
				// Side tabs are rendered as top tabs and then turned 90 degrees, so the bitmap
				// swaps width and height, e.g. an 18x80 side rectangle gives an 80x18 bitmap that
				// rotates back to 18x80.
				size = new Size(tr.Height, tr.Width);
			}
			else
			{
				size = tr.Size;
			}

			//TabRendererで描画する文字列
			//TabRendererは文字列を右端に描いてしまうので、
			//下段の場合は描かないようにし、後で描く
			string s = tp.Text;
			if(Alignment == TabAlignment.Bottom)
			{
				s = "";
			}

			//イメージを作成し描画する
			Bitmap bmp = new Bitmap(size.Width, size.Height);
			Graphics memg = Graphics.FromImage(bmp);
			// The target rectangle is one pixel taller than the bitmap, so the tab's lower edge is
			// cut off and the tab stays open toward the page.
			TabRenderer.DrawTabItem(memg, new Rectangle(0, 0, bmp.Width, bmp.Height + 1),
				s,
				tp.Font, false, state);
			memg.Dispose();

			//上下左右の回転
			if(Alignment == TabAlignment.Bottom)
			{
				// Rotating 180 flips the tab for the bottom; 270 and 90 turn it so its open side
				// faces the page for left and right.
				bmp.RotateFlip(RotateFlipType.Rotate180FlipNone);
			}
			else if(Alignment == TabAlignment.Left)
			{
				bmp.RotateFlip(RotateFlipType.Rotate270FlipNone);
			}
			else if(Alignment == TabAlignment.Right)
			{
				bmp.RotateFlip(RotateFlipType.Rotate90FlipNone);
			}

			//下端に文字列を描く
			if(Alignment == TabAlignment.Bottom)
			{
				StringFormat sf = new StringFormat();
				sf.Alignment = StringAlignment.Center;
				sf.LineAlignment = StringAlignment.Center;
				memg = Graphics.FromImage(bmp);
				memg.DrawString(tp.Text, tp.Font, System.Drawing.SystemBrushes.ControlText, new RectangleF(0, 0, bmp.Width, bmp.Height), sf);
				memg.Dispose();
				sf.Dispose();
			}

			//タブの部分を描く
			e.Graphics.DrawImage(bmp, tr.X, tr.Y, bmp.Width, bmp.Height);
			bmp.Dispose();
		}
	}
}

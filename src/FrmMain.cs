using System;
using System.Drawing;
using System.Windows.Forms;
namespace GalreVan
{
	/// <summary>
	/// The main window: draws the circle and the two red guide lines that FrmModifyPos nudges.
	/// </summary>
	public class FrmMain : System.Windows.Forms.Form
	{
		// The first layout follows the sliders' rule: centre at ptCirclePos + 30, lines at centre ± 310.
		public static Point ptCirclePos = new Point(400, 170);
		public static Point ptCircle = new Point(ptCirclePos.X + 30, ptCirclePos.Y + 30);
		public static Point ptLeftRedLineStart = new Point(ptCircle.X - 310, 0);
		public static Point ptLeftRedLineEnd = new Point(ptCircle.X - 310, 0);
		public static Point ptRightRedLineStart = new Point(ptCircle.X + 310, 0);
		public static Point ptRightRedLineEnd = new Point(ptCircle.X + 310, 0);
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public FrmMain()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			ptLeftRedLineEnd.Y = ptRightRedLineEnd.Y = GetClientHeigth();
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new FrmMain());
		}

		public void RefreshWnd()
		{
			this.Refresh();
		}

		public void ChangeWndSize(int width, int height)
		{
			this.Size = new Size(this.Width + width, this.Height + height);
		}

		public int GetClientHeigth()
		{
			return this.ClientSize.Height;
		}

		private void FrmMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			e.Graphics.DrawEllipse(Pens.Black, ptCirclePos.X, ptCirclePos.Y, 60, 60);
			e.Graphics.DrawLine(Pens.Red, ptLeftRedLineStart, ptLeftRedLineEnd);
			e.Graphics.DrawLine(Pens.Red, ptRightRedLineStart, ptRightRedLineEnd);
		}

		private void FrmMain_DoubleClick(object sender, System.EventArgs e)
		{
			new FrmModifyPos().Show(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FrmMain
			// 
			this.ClientSize = new System.Drawing.Size(860, 400);
			this.Name = "FrmMain";
			this.Text = "GalreVan";
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmMain_Paint);
			this.DoubleClick += new System.EventHandler(this.FrmMain_DoubleClick);
			this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Lets the user nudge the circle and the two red guide lines drawn by the owning FrmMain, and
 * resize that window. It writes FrmMain's static position fields and then asks the owner to
 * repaint. The owner reference is captured on Load, so the form must be shown with a FrmMain as
 * its Owner before any button or slider is used. Buttons shift one stored point by a fixed step,
 * while the two position sliders also rebuild the circle centre and both lines from the new circle
 * position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace GalreVan
{
	/// <summary>
	/// Summary description for FrmModifyPos.
	/// </summary>
	public class FrmModifyPos : System.Windows.Forms.Form
	{
		/// <summary>
		/// Stays null until FrmModifyPos_Load copies Owner into it; every handler casts it to
		/// FrmMain, so the owner must be a FrmMain.
		/// </summary>
		private System.Windows.Forms.Form frmParent = null;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button btnCircleMovRight;
		private System.Windows.Forms.Button btnCircleMovLeft;
		private System.Windows.Forms.Button btnCircleMovBottom;
		private System.Windows.Forms.Button btnCircleMovTop;
		private System.Windows.Forms.Button btnLeftLineMovLeft;
		private System.Windows.Forms.Button btnLeftLineMovRight;
		private System.Windows.Forms.Button btnRightLineMovLeft;
		private System.Windows.Forms.Button btnRightLineMovRight;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TrackBar trackBarChangeWndSize;
		private System.Windows.Forms.TrackBar trackBarMovCircleLeft;
		private System.Windows.Forms.TrackBar trackBarMovCircleTop;
		private System.Windows.Forms.GroupBox groupBox5;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public FrmModifyPos()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void btnLeftLineMovLeft_Click(object sender, System.EventArgs e)
		{
			// Start and end are both shifted by 3 pixels so the line keeps its vertical
			// orientation; RefreshWnd then redraws with the new points.
			FrmMain.ptLeftRedLineStart = new Point( FrmMain.ptLeftRedLineStart.X - 3,FrmMain.ptLeftRedLineStart.Y);
			FrmMain.ptLeftRedLineEnd = new Point( FrmMain.ptLeftRedLineEnd.X - 3,FrmMain.ptLeftRedLineEnd.Y);
			((FrmMain)frmParent).RefreshWnd();
		}

		private void btnLeftLineMovRight_Click(object sender, System.EventArgs e)
		{
			FrmMain.ptLeftRedLineStart = new Point( FrmMain.ptLeftRedLineStart.X + 3,FrmMain.ptLeftRedLineStart.Y);
			FrmMain.ptLeftRedLineEnd = new Point( FrmMain.ptLeftRedLineEnd.X + 3,FrmMain.ptLeftRedLineEnd.Y);
			((FrmMain)frmParent).RefreshWnd();
		}

		private void btnRightLineMovLeft_Click(object sender, System.EventArgs e)
		{
			FrmMain.ptRightRedLineStart = new Point( FrmMain.ptRightRedLineStart.X - 3,FrmMain.ptRightRedLineStart.Y);
			FrmMain.ptRightRedLineEnd = new Point( FrmMain.ptRightRedLineEnd.X - 3,FrmMain.ptRightRedLineEnd.Y);
			((FrmMain)frmParent).RefreshWnd();
		}

		private void btnRightLineMovRight_Click(object sender, System.EventArgs e)
		{
			FrmMain.ptRightRedLineStart = new Point( FrmMain.ptRightRedLineStart.X + 3,FrmMain.ptRightRedLineStart.Y);
			FrmMain.ptRightRedLineEnd = new Point( FrmMain.ptRightRedLineEnd.X + 3,FrmMain.ptRightRedLineEnd.Y);
			((FrmMain)frmParent).RefreshWnd();
		}

		private void btnCircleMovTop_Click(object sender, System.EventArgs e)
		{
			// Screen Y grows downward, so subtracting 3 moves the circle up. Only ptCirclePos
			// changes here; ptCircle and the lines keep their values.
			FrmMain.ptCirclePos = new Point(FrmMain.ptCirclePos.X , FrmMain.ptCirclePos.Y - 3);
			((FrmMain)frmParent).RefreshWnd();
		}

		private void btnCircleMovBottom_Click(object sender, System.EventArgs e)
		{
			FrmMain.ptCirclePos = new Point(FrmMain.ptCirclePos.X , FrmMain.ptCirclePos.Y + 3);
			((FrmMain)frmParent).RefreshWnd();
		}

		private void btnCircleMovLeft_Click(object sender, System.EventArgs e)
		{
			FrmMain.ptCirclePos = new Point(FrmMain.ptCirclePos.X - 3 , FrmMain.ptCirclePos.Y);			
			((FrmMain)frmParent).RefreshWnd();
		}

		private void btnCircleMovRight_Click(object sender, System.EventArgs e)
		{
			FrmMain.ptCirclePos = new Point(FrmMain.ptCirclePos.X  + 3, FrmMain.ptCirclePos.Y);			
			((FrmMain)frmParent).RefreshWnd();
		}

		private void FrmModifyPos_Load(object sender, System.EventArgs e)
		{
			frmParent = this.Owner;
		}

		/// <summary>
		/// Passes the slider value as both arguments; the designer sets Minimum to -10 and the
		/// TrackBar default Maximum is 10.
		/// </summary>
		private void trackBarChangeWndSize_Scroll(object sender, System.EventArgs e)
		{
			((FrmMain)frmParent).ChangeWndSize(trackBarChangeWndSize.Value,trackBarChangeWndSize.Value);
		}

		private void trackBarMovLeftLine_Scroll(object sender, System.EventArgs e)
		{
		}


		private void trackBarMovRightLine_Scroll(object sender, System.EventArgs e)
		{
		}

		private void trackBarMovCircleLeft_Scroll(object sender, System.EventArgs e)
		{			
			// Adds the slider's current Value, not the change since the last event, so each Scroll
			// event moves the circle by that value again; with X 100 and Value -2, X becomes 98.
			FrmMain.ptCirclePos = new Point(FrmMain.ptCirclePos.X + trackBarMovCircleLeft.Value, FrmMain.ptCirclePos.Y);			
		
			// The centre is placed 30 pixels right of and below ptCirclePos; from X 98 it becomes
			// 128, and the lines below land at 128 - 310 = -182 and 128 + 310 = 438.
			FrmMain.ptCircle.X = FrmMain.ptCirclePos.X + 30;
			FrmMain.ptCircle.Y = FrmMain.ptCirclePos.Y + 30;
			// Setting X and Y in place works only while these are fields; through a property the
			// Point would be a copy and the assignment would not compile.
			FrmMain.ptLeftRedLineStart.X = FrmMain.ptCircle.X - 310;
			FrmMain.ptLeftRedLineStart.Y = 0;
			FrmMain.ptRightRedLineStart.X = FrmMain.ptCircle.X + 310;
			FrmMain.ptRightRedLineStart.Y = 0;
			FrmMain.ptLeftRedLineEnd.X = FrmMain.ptCircle.X - 310;
			// Each line runs from the top of the owner's client area (Y 0) down to its current
			// client height.
			FrmMain.ptLeftRedLineEnd.Y = ((FrmMain)frmParent).GetClientHeigth();
			FrmMain.ptRightRedLineEnd.X = FrmMain.ptCircle.X + 310;
			FrmMain.ptRightRedLineEnd.Y  = ((FrmMain)frmParent).GetClientHeigth();			
			((FrmMain)frmParent).RefreshWnd();	

		}

		private void trackBarMovCircleTop_Scroll(object sender, System.EventArgs e)
		{
			// Same rebuild as the horizontal slider, with the value added to Y instead of X.
			FrmMain.ptCirclePos = new Point(FrmMain.ptCirclePos.X , FrmMain.ptCirclePos.Y + trackBarMovCircleTop.Value);			
			
			FrmMain.ptCircle.X =  FrmMain.ptCirclePos.X + 30;
			FrmMain.ptCircle.Y = FrmMain.ptCirclePos.Y + 30;
			FrmMain.ptLeftRedLineStart.X = FrmMain.ptCircle.X - 310;
			FrmMain.ptLeftRedLineStart.Y = 0;
			FrmMain.ptRightRedLineStart.X = FrmMain.ptCircle.X + 310;
			FrmMain.ptRightRedLineStart.Y = 0;
			FrmMain.ptLeftRedLineEnd.X = FrmMain.ptCircle.X - 310;
			FrmMain.ptLeftRedLineEnd.Y = ((FrmMain)frmParent).GetClientHeigth();
			FrmMain.ptRightRedLineEnd.X = FrmMain.ptCircle.X + 310;
			FrmMain.ptRightRedLineEnd.Y  = ((FrmMain)frmParent).GetClientHeigth();			
			((FrmMain)frmParent).RefreshWnd();	
		}


		/// <summary>
		/// Releases designer components before letting the base Form dispose itself.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmModifyPos));
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.trackBarMovCircleLeft = new System.Windows.Forms.TrackBar();
			this.btnCircleMovRight = new System.Windows.Forms.Button();
			this.btnCircleMovLeft = new System.Windows.Forms.Button();
			this.btnCircleMovBottom = new System.Windows.Forms.Button();
			this.btnCircleMovTop = new System.Windows.Forms.Button();
			this.btnLeftLineMovLeft = new System.Windows.Forms.Button();
			this.btnLeftLineMovRight = new System.Windows.Forms.Button();
			this.btnRightLineMovLeft = new System.Windows.Forms.Button();
			this.btnRightLineMovRight = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.trackBarChangeWndSize = new System.Windows.Forms.TrackBar();
			this.trackBarMovCircleTop = new System.Windows.Forms.TrackBar();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMovCircleLeft)).BeginInit();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarChangeWndSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMovCircleTop)).BeginInit();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.Transparent;
			this.groupBox3.Controls.Add(this.trackBarMovCircleLeft);
			this.groupBox3.Location = new System.Drawing.Point(339, 303);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(334, 116);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "圆的 左右移动";
			this.groupBox3.Visible = false;
			// 
			// trackBarMovCircleLeft
			// 
			this.trackBarMovCircleLeft.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(86)), ((System.Byte)(180)));
			this.trackBarMovCircleLeft.Location = new System.Drawing.Point(6, 69);
			this.trackBarMovCircleLeft.Minimum = -10;
			this.trackBarMovCircleLeft.Name = "trackBarMovCircleLeft";
			this.trackBarMovCircleLeft.Size = new System.Drawing.Size(292, 45);
			this.trackBarMovCircleLeft.TabIndex = 5;
			this.trackBarMovCircleLeft.Visible = false;
			this.trackBarMovCircleLeft.Scroll += new System.EventHandler(this.trackBarMovCircleLeft_Scroll);
			// 
			// btnCircleMovRight
			// 
			this.btnCircleMovRight.Location = new System.Drawing.Point(143, 78);
			this.btnCircleMovRight.Name = "btnCircleMovRight";
			this.btnCircleMovRight.Size = new System.Drawing.Size(92, 29);
			this.btnCircleMovRight.TabIndex = 1;
			this.btnCircleMovRight.Text = "右移>";
			this.btnCircleMovRight.UseVisualStyleBackColor = true;
			this.btnCircleMovRight.Click += new System.EventHandler(this.btnCircleMovRight_Click);
			// 
			// btnCircleMovLeft
			// 
			this.btnCircleMovLeft.Location = new System.Drawing.Point(0, 78);
			this.btnCircleMovLeft.Name = "btnCircleMovLeft";
			this.btnCircleMovLeft.Size = new System.Drawing.Size(89, 29);
			this.btnCircleMovLeft.TabIndex = 0;
			this.btnCircleMovLeft.Text = "<左移";
			this.btnCircleMovLeft.UseVisualStyleBackColor = true;
			this.btnCircleMovLeft.Click += new System.EventHandler(this.btnCircleMovLeft_Click);
			// 
			// btnCircleMovBottom
			// 
			this.btnCircleMovBottom.Location = new System.Drawing.Point(103, 112);
			this.btnCircleMovBottom.Name = "btnCircleMovBottom";
			this.btnCircleMovBottom.Size = new System.Drawing.Size(34, 74);
			this.btnCircleMovBottom.TabIndex = 3;
			this.btnCircleMovBottom.Text = "下移";
			this.btnCircleMovBottom.UseVisualStyleBackColor = true;
			this.btnCircleMovBottom.Click += new System.EventHandler(this.btnCircleMovBottom_Click);
			// 
			// btnCircleMovTop
			// 
			this.btnCircleMovTop.Location = new System.Drawing.Point(103, 2);
			this.btnCircleMovTop.Name = "btnCircleMovTop";
			this.btnCircleMovTop.Size = new System.Drawing.Size(34, 80);
			this.btnCircleMovTop.TabIndex = 2;
			this.btnCircleMovTop.Text = "上移";
			this.btnCircleMovTop.UseVisualStyleBackColor = true;
			this.btnCircleMovTop.Click += new System.EventHandler(this.btnCircleMovTop_Click);
			// 
			// btnLeftLineMovLeft
			// 
			this.btnLeftLineMovLeft.Location = new System.Drawing.Point(0, 160);
			this.btnLeftLineMovLeft.Name = "btnLeftLineMovLeft";
			this.btnLeftLineMovLeft.Size = new System.Drawing.Size(46, 29);
			this.btnLeftLineMovLeft.TabIndex = 5;
			this.btnLeftLineMovLeft.Text = "<左线";
			this.btnLeftLineMovLeft.UseVisualStyleBackColor = true;
			this.btnLeftLineMovLeft.Click += new System.EventHandler(this.btnLeftLineMovLeft_Click);
			// 
			// btnLeftLineMovRight
			// 
			this.btnLeftLineMovRight.Location = new System.Drawing.Point(48, 160);
			this.btnLeftLineMovRight.Name = "btnLeftLineMovRight";
			this.btnLeftLineMovRight.Size = new System.Drawing.Size(46, 29);
			this.btnLeftLineMovRight.TabIndex = 6;
			this.btnLeftLineMovRight.Text = "左线>";
			this.btnLeftLineMovRight.UseVisualStyleBackColor = true;
			this.btnLeftLineMovRight.Click += new System.EventHandler(this.btnLeftLineMovRight_Click);
			// 
			// btnRightLineMovLeft
			// 
			this.btnRightLineMovLeft.Location = new System.Drawing.Point(143, 160);
			this.btnRightLineMovLeft.Name = "btnRightLineMovLeft";
			this.btnRightLineMovLeft.Size = new System.Drawing.Size(46, 29);
			this.btnRightLineMovLeft.TabIndex = 7;
			this.btnRightLineMovLeft.Text = "<右线";
			this.btnRightLineMovLeft.UseVisualStyleBackColor = true;
			this.btnRightLineMovLeft.Click += new System.EventHandler(this.btnRightLineMovLeft_Click);
			// 
			// btnRightLineMovRight
			// 
			this.btnRightLineMovRight.Location = new System.Drawing.Point(191, 160);
			this.btnRightLineMovRight.Name = "btnRightLineMovRight";
			this.btnRightLineMovRight.Size = new System.Drawing.Size(46, 29);
			this.btnRightLineMovRight.TabIndex = 8;
			this.btnRightLineMovRight.Text = "右线>";
			this.btnRightLineMovRight.UseVisualStyleBackColor = true;
			this.btnRightLineMovRight.Click += new System.EventHandler(this.btnRightLineMovRight_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.trackBarChangeWndSize);
			this.groupBox4.Location = new System.Drawing.Point(44, 303);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(334, 94);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "窗口大小";
			this.groupBox4.Visible = false;
			// 
			// trackBarChangeWndSize
			// 
			this.trackBarChangeWndSize.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(86)), ((System.Byte)(180)));
			this.trackBarChangeWndSize.Location = new System.Drawing.Point(6, 31);
			this.trackBarChangeWndSize.Minimum = -10;
			this.trackBarChangeWndSize.Name = "trackBarChangeWndSize";
			this.trackBarChangeWndSize.Size = new System.Drawing.Size(292, 45);
			this.trackBarChangeWndSize.TabIndex = 0;
			this.trackBarChangeWndSize.Visible = false;
			this.trackBarChangeWndSize.Scroll += new System.EventHandler(this.trackBarChangeWndSize_Scroll);
			// 
			// trackBarMovCircleTop
			// 
			this.trackBarMovCircleTop.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(180)), ((System.Byte)(86)), ((System.Byte)(180)));
			this.trackBarMovCircleTop.Location = new System.Drawing.Point(58, 20);
			this.trackBarMovCircleTop.Minimum = -10;
			this.trackBarMovCircleTop.Name = "trackBarMovCircleTop";
			this.trackBarMovCircleTop.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarMovCircleTop.Size = new System.Drawing.Size(45, 188);
			this.trackBarMovCircleTop.TabIndex = 4;
			this.trackBarMovCircleTop.Visible = false;
			this.trackBarMovCircleTop.Scroll += new System.EventHandler(this.trackBarMovCircleTop_Scroll);
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.Transparent;
			this.groupBox5.Controls.Add(this.trackBarMovCircleTop);
			this.groupBox5.Location = new System.Drawing.Point(478, 261);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(106, 229);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "圆的 上下移动";
			// 
			// FrmModifyPos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(239, 198);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.btnCircleMovTop);
			this.Controls.Add(this.btnCircleMovBottom);
			this.Controls.Add(this.btnCircleMovRight);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.btnCircleMovLeft);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.btnLeftLineMovLeft);
			this.Controls.Add(this.btnLeftLineMovRight);
			this.Controls.Add(this.btnRightLineMovLeft);
			this.Controls.Add(this.btnRightLineMovRight);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FrmModifyPos";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "参数调整";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FrmModifyPos_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMovCircleLeft)).EndInit();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBarChangeWndSize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBarMovCircleTop)).EndInit();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

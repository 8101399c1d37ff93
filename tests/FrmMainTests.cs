/*
 * Drives FrmMain and its position dialog the way a user would, then checks the six static points
 * that FrmMain paints from. SetUp shows a fresh main window for every test, and TearDown disposes
 * it. OpenDialog raises the double-click handler and returns the single form the window owns.
 * Click and Scroll act on one named control of that dialog and report or expose the resulting
 * shifts, which the tests compare with expected values.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace GalreVan.Tests
{
	// The forms are joined as the program joins them: FrmMain shown, the dialog opened by its double-click.
	// FrmMain's points are static and shared by every test, so each test compares with values read just before.
	[TestFixture]
	public class FrmMainTests
	{
		private FrmMain main;

		[SetUp]
		public void ShowMainWindow()
		{
			main = new FrmMain();
			// The constructor resets only the Y ends of the lines, from the 400-pixel client
			// height, so X positions moved by an earlier test carry over into this one.
			main.Show();
		}

		[TearDown]
		public void CloseMainWindow()
		{
			main.Dispose();
		}

		private static void Raise(Control control, string onEvent)
		{
			// GetMethod with NonPublic finds the protected On... method, and invoking it fires the
			// event's handlers. A misspelt name makes GetMethod return null, and the Invoke call
			// then throws.
			control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
		}

		private FrmModifyPos OpenDialog()
		{
			Raise(main, "OnDoubleClick");
			// Exactly one owned form is expected, which holds because each test starts from a new
			// main window.
			Assert.AreEqual(1, main.OwnedForms.Length);
			return (FrmModifyPos)main.OwnedForms[0];
		}

		private static T Find<T>(Form dialog, string name) where T : Control
		{
			// Searching all children also finds controls inside nested containers, and indexing
			// [0] throws if the name is absent.
			return (T)dialog.Controls.Find(name, true)[0];
		}

		private static Point[] Points()
		{
			// The order is fixed: circle position, centre, left start, left end, right start,
			// right end. The expected arrays in the tests use the same index order.
			return new Point[] { FrmMain.ptCirclePos, FrmMain.ptCircle, FrmMain.ptLeftRedLineStart, FrmMain.ptLeftRedLineEnd, FrmMain.ptRightRedLineStart, FrmMain.ptRightRedLineEnd };
		}

		// Clicks a button of the dialog and returns how far the circle's and the lines' points moved.
		private static Size[] Click(FrmModifyPos dialog, string button)
		{
			Point[] before = Points();
			Find<Button>(dialog, button).PerformClick();
			Point[] after = Points();
			Size[] moves = new Size[before.Length];
			for (int i = 0; i < moves.Length; i++)
			{
				// For example, if the circle's X goes from 400 to 397, the first entry becomes
				// (-3, 0).
				moves[i] = new Size(after[i].X - before[i].X, after[i].Y - before[i].Y);
			}
			return moves;
		}

		private static void Scroll(FrmModifyPos dialog, string trackBar, int value)
		{
			TrackBar slider = Find<TrackBar>(dialog, trackBar);
			slider.Value = value;
			// Setting Value raises ValueChanged but not Scroll, so Scroll is raised by hand, as a
			// user drag would.
			Raise(slider, "OnScroll");
		}

		[Test]
		public void StartDrawsBothRedLinesAndTheCircle()
		{
			using (Bitmap shot = new Bitmap(main.ClientSize.Width, main.ClientSize.Height))
			{
				main.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
				int middle = main.GetClientHeigth() / 2;
				Assert.AreEqual(Color.Red.ToArgb(), shot.GetPixel(FrmMain.ptLeftRedLineStart.X, middle).ToArgb());
				Assert.AreEqual(Color.Red.ToArgb(), shot.GetPixel(FrmMain.ptRightRedLineStart.X, middle).ToArgb());
				// The 60-pixel ellipse is drawn in the box at ptCirclePos, so its top edge passes
				// through X + 30, Y.
				Assert.AreEqual(Color.Black.ToArgb(), shot.GetPixel(FrmMain.ptCirclePos.X + 30, FrmMain.ptCirclePos.Y).ToArgb());
				// DrawEllipse draws only the outline, so the centre keeps the background colour.
				Assert.AreEqual(main.BackColor.ToArgb(), shot.GetPixel(FrmMain.ptCirclePos.X + 30, FrmMain.ptCirclePos.Y + 30).ToArgb());
			}
		}

		[Test]
		public void DoubleClickOpensTheDialogOwnedByTheMainWindow()
		{
			FrmModifyPos dialog = OpenDialog();
			Assert.AreSame(main, dialog.Owner);
			Assert.IsTrue(dialog.Visible);
		}

		[Test]
		public void CircleButtonsMoveOnlyTheCircle3px()
		{
			FrmModifyPos dialog = OpenDialog();
			Assert.AreEqual(new[] { new Size(-3, 0), Size.Empty, Size.Empty, Size.Empty, Size.Empty, Size.Empty }, Click(dialog, "btnCircleMovLeft"));
			Assert.AreEqual(new[] { new Size(3, 0), Size.Empty, Size.Empty, Size.Empty, Size.Empty, Size.Empty }, Click(dialog, "btnCircleMovRight"));
			Assert.AreEqual(new[] { new Size(0, -3), Size.Empty, Size.Empty, Size.Empty, Size.Empty, Size.Empty }, Click(dialog, "btnCircleMovTop"));
			Assert.AreEqual(new[] { new Size(0, 3), Size.Empty, Size.Empty, Size.Empty, Size.Empty, Size.Empty }, Click(dialog, "btnCircleMovBottom"));
		}

		[Test]
		public void LineButtonsMoveBothEndsOfTheirOwnLine3px()
		{
			FrmModifyPos dialog = OpenDialog();
			Size left = new Size(-3, 0), right = new Size(3, 0);
			Assert.AreEqual(new[] { Size.Empty, Size.Empty, left, left, Size.Empty, Size.Empty }, Click(dialog, "btnLeftLineMovLeft"));
			Assert.AreEqual(new[] { Size.Empty, Size.Empty, right, right, Size.Empty, Size.Empty }, Click(dialog, "btnLeftLineMovRight"));
			Assert.AreEqual(new[] { Size.Empty, Size.Empty, Size.Empty, Size.Empty, left, left }, Click(dialog, "btnRightLineMovLeft"));
			Assert.AreEqual(new[] { Size.Empty, Size.Empty, Size.Empty, Size.Empty, right, right }, Click(dialog, "btnRightLineMovRight"));
		}

		[Test]
		public void CircleSlidersMoveTheCircleAndLayTheLinesOutAgain()
		{
			FrmModifyPos dialog = OpenDialog();
			// The left line is moved off its rule first, so the later check shows the sliders
			// re-lay both lines rather than shifting them.
			Click(dialog, "btnLeftLineMovLeft");
			Point before = FrmMain.ptCirclePos;
			// The expected offset equals the slider value, which assumes a new dialog's slider
			// starts at 0.
			Scroll(dialog, "trackBarMovCircleLeft", 4);
			Assert.AreEqual(new Point(before.X + 4, before.Y), FrmMain.ptCirclePos);
			AssertLaidOutByTheRule();
			before = FrmMain.ptCirclePos;
			Scroll(dialog, "trackBarMovCircleTop", -5);
			Assert.AreEqual(new Point(before.X, before.Y - 5), FrmMain.ptCirclePos);
			AssertLaidOutByTheRule();
		}

		private void AssertLaidOutByTheRule()
		{
			// The centre is 30 pixels, half the circle's width, in from its box corner.
			Point centre = FrmMain.ptCirclePos + new Size(30, 30);
			Assert.AreEqual(centre, FrmMain.ptCircle);
			Assert.AreEqual(new Point(centre.X - 310, 0), FrmMain.ptLeftRedLineStart);
			Assert.AreEqual(new Point(centre.X - 310, main.ClientSize.Height), FrmMain.ptLeftRedLineEnd);
			Assert.AreEqual(new Point(centre.X + 310, 0), FrmMain.ptRightRedLineStart);
			Assert.AreEqual(new Point(centre.X + 310, main.ClientSize.Height), FrmMain.ptRightRedLineEnd);
		}

		[Test]
		public void SizeSliderGrowsTheMainWindowByItsValue()
		{
			FrmModifyPos dialog = OpenDialog();
			Size before = main.Size;
			Scroll(dialog, "trackBarChangeWndSize", 6);
			Assert.AreEqual(before + new Size(6, 6), main.Size);
		}
	}
}

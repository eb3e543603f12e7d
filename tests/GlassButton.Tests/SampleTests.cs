using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlassButtonSampleCS;
using Xunit;

// one window at a time: Windows Forms under Mono keeps its windows on one display
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GlassButtonTests
{
	/// <summary>
	/// The sample window and its glass buttons. The mouse's messages go to each button's WndProc,
	/// as the window system sends them, and each button is drawn as it draws itself on screen.
	/// </summary>
	public class SampleTests
	{
		/// <summary>
		/// Win32 message numbers for the left button going down and going up.
		/// </summary>
		private const int WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202;
		private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		private static Form1 Open()
		{
			Form1 form = new Form1();
			form.Show();
			// Lets the shown window handle its pending messages before the tests draw or focus
			// anything.
			Application.DoEvents();
			return form;
		}

		private static UControls.GlassButton Button(Form form, string name)
		{
			return (UControls.GlassButton)form.Controls[name];
		}

		private static Bitmap Draw(Control c)
		{
			Bitmap bitmap = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bitmap, new Rectangle(Point.Empty, c.Size));
			return bitmap;
		}

		// below the text, where the shine over the upper half does not reach
		private static Color Body(Control c)
		{
			return Draw(c).GetPixel(c.Width / 2, c.Height - 5);
		}

		private static int[] Pixels(Bitmap b)
		{
			// Row by row: index i is x = i % Width, y = i / Width.
			return Enumerable.Range(0, b.Width * b.Height).Select(i => b.GetPixel(i % b.Width, i / b.Width).ToArgb()).ToArray();
		}

		// the pixels between the rounded ends, with their x
		private static (int X, Color Colour)[] Inside(Control c)
		{
			Bitmap bitmap = Draw(c);
			// Skips a half-height end on each side and a 4-pixel band at top and bottom. For a
			// 100×30 button that gives r = 15, x from 15 to 84 and y from 4 to 25.
			int r = c.Height / 2;
			return (from x in Enumerable.Range(r, c.Width - 2 * r)
				from y in Enumerable.Range(4, c.Height - 8)
				select (x, bitmap.GetPixel(x, y))).ToArray();
		}

		private static void Mouse(Control c, int message)
		{
			// wParam 1 marks the left button as held while it goes down. lParam carries y in the
			// high word and x in the low one, so (10, 10) is 10 << 16 | 10 = 655370.
			Message m = Message.Create(c.Handle, message, (IntPtr)(message == WM_LBUTTONDOWN ? 1 : 0), (IntPtr)(10 << 16 | 10));
			// WndProc is protected, so it is reached by reflection; the call still runs the
			// button's own override.
			typeof(Control).GetMethod("WndProc", Hidden).Invoke(c, new object[] { m });
		}

		private static void Hover(Control c, bool over)
		{
			typeof(Control).GetMethod(over ? "OnMouseEnter" : "OnMouseLeave", Hidden).Invoke(c, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Releases the mouse over the button; returns the text of the message box that shows, closing it, or null.
		/// </summary>
		private static string Release(Control c)
		{
			string shown = null;
			// The message box shown on release is modal and blocks inside Mouse. The timer ticks
			// in its message loop and closes it, otherwise the call would never return.
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					// A copy, because closing a form changes Application.OpenForms while it is
					// walked.
					foreach (Form box in new ArrayList(Application.OpenForms))
						if (box != c.FindForm())
						{
							// The box's text comes from its non-public msgbox_text field.
							shown = (string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box);
							box.Close();
						}
				};
				timer.Start();
				Mouse(c, WM_LBUTTONUP);
			}
			return shown;
		}

		private static void AssertNear(Color expected, Color actual)
		{
			// Allows 2 per channel for rounding in alpha blending; alpha itself is not compared.
			Assert.True(Math.Abs(expected.R - actual.R) <= 2 && Math.Abs(expected.G - actual.G) <= 2 && Math.Abs(expected.B - actual.B) <= 2, expected + " != " + actual);
		}

		[Fact]
		public void WindowShowsItsButtonsInFourColumns()
		{
			using (Form1 form = Open())
			{
				UControls.GlassButton[] buttons = form.Controls.OfType<UControls.GlassButton>().ToArray();
				Assert.Equal(24, buttons.Length);
				Assert.Equal(new[] { "Standard Buttons", "Show focus", "Text contrasts", "Text embossed" },
					form.Controls.OfType<Label>().OrderBy(l => l.Left).Select(l => l.Text));
				// Four distinct horizontal centres mean four columns.
				Assert.Equal(4, buttons.Select(b => b.Left + b.Width / 2).Distinct().Count());
				UControls.GlassButton[] round = buttons.Where(b => b.Text == "Round").ToArray();
				Assert.Equal(4, round.Length);
				Assert.All(round, b => Assert.Equal(b.Width, b.Height));
				// Every round button lies below the bottom of every other button.
				Assert.True(round.Min(b => b.Top) > buttons.Except(round).Max(b => b.Bottom));
				Assert.Equal(4, buttons.Count(b => !b.Enabled));
				Assert.Equal(new[] { "Click Message", "Hover Color" }, form.Controls.OfType<CheckBox>().Select(c => c.Text).OrderBy(t => t));
			}
		}

		[Fact]
		public void ButtonsDrawTheirColourUnderAShineAndDisabledOnesGrey()
		{
			using (Form1 form = Open())
				foreach (UControls.GlassButton b in form.Controls.OfType<UControls.GlassButton>())
				{
					// y = 4 lies in the shine over the upper half.
					Color body = Body(b), shine = Draw(b).GetPixel(b.Width / 2, 4);
					if (b.Enabled)
						Assert.Equal(b.ButtonColor.ToArgb(), body.ToArgb());
					else
						Assert.True(body.R == body.G && body.G == body.B, b.Name + " " + body);
					Assert.True(shine.R + shine.G + shine.B > body.R + body.G + body.B, b.Name);
				}
		}

		[Fact]
		public void ClickDrawsClickColourAndShowsTheMessageOnlyWhileChecked()
		{
			using (Form1 form = Open())
			{
				UControls.GlassButton b = Button(form, "glassButton3");
				Mouse(b, WM_LBUTTONDOWN);
				Assert.Equal(Color.LimeGreen.ToArgb(), Body(b).ToArgb());
				Assert.Equal("You clicked a GlassButton!", Release(b));
				Assert.Equal(Color.Green.ToArgb(), Body(b).ToArgb());

				((CheckBox)form.Controls["chkClickMessage"]).Checked = false;
				Mouse(b, WM_LBUTTONDOWN);
				Assert.Null(Release(b));
			}
		}

		[Fact]
		public void HoverColourCheckBoxTintsTheHoveredButtonAndUncheckingRemovesIt()
		{
			using (Form1 form = Open())
			{
				CheckBox hoverColor = (CheckBox)form.Controls["chkHoverColor"];
				UControls.GlassButton b = Button(form, "glassButton4");
				Hover(b, true);
				// The mouse is already over the button when the box is checked, so the tint must
				// reach a button that is hovered at that moment.
				hoverColor.Checked = true;
				Assert.All(form.Controls.OfType<UControls.GlassButton>(), g => Assert.Equal(Color.FromArgb(150, g.ButtonColor), g.HoverColor));
				// alpha 150 over the white window
				Color red = Color.OrangeRed;
				// OrangeRed (255, 69, 0) at alpha 150 over white gives (255, (69·150 + 26775) /
				// 255 = 145, 26775 / 255 = 105).
				AssertNear(Color.FromArgb((red.R * 150 + 255 * 105) / 255, (red.G * 150 + 255 * 105) / 255, (red.B * 150 + 255 * 105) / 255), Body(b));

				hoverColor.Checked = false;
				Assert.Equal(Color.Empty, b.HoverColor);
				Assert.Equal(red.ToArgb(), Body(b).ToArgb());
			}
		}

		[Fact]
		public void PressedBeatsHoverAndLeavingRestoresButtonColour()
		{
			using (Form1 form = Open())
			{
				((CheckBox)form.Controls["chkClickMessage"]).Checked = false;
				UControls.GlassButton b = Button(form, "glassButton2");
				b.HoverColor = Color.Red;
				Hover(b, true);
				Assert.Equal(Color.Red.ToArgb(), Body(b).ToArgb());
				Mouse(b, WM_LBUTTONDOWN);
				Assert.Equal(b.ClickColor.ToArgb(), Body(b).ToArgb());
				Release(b);
				// After the release the mouse is still over the button, so the hover colour
				// returns rather than the button colour.
				Assert.Equal(Color.Red.ToArgb(), Body(b).ToArgb());
				Hover(b, false);
				Assert.Equal(Color.DarkGray.ToArgb(), Body(b).ToArgb());
			}
		}

		[Fact]
		public void ContrastingTextIsBlackOnLightBodiesWhiteOnDarkAndEmbossingAddsAnEdge()
		{
			using (Form1 form = Open())
			{
				Func<string, Color, int> count = (name, colour) => Inside(Button(form, name)).Count(p => p.Colour.ToArgb() == colour.ToArgb());
				// the default blue body: white text when contrasting, ForeColor otherwise
				Assert.True(count("glassButton14", Color.White) > 0);
				Assert.Equal(0, count("glassButton14", Color.Black));
				Assert.True(count("glassButton1", Color.Black) > 0);
				Assert.Equal(0, count("glassButton1", Color.White));
				// dark grey is light: black text, then a white edge when embossed
				Assert.True(count("glassButton18", Color.Black) > 0);
				Assert.Equal(0, count("glassButton18", Color.White));
				Assert.True(count("glassButton19", Color.White) > 0);
			}
		}

		[Fact]
		public void SquareButtonIsRoundAndTheCornersOfAWideOneAsRoundAsItsHeight()
		{
			using (Form1 form = Open())
			{
				Bitmap square = Draw(Button(form, "glassButton5")), wide = Draw(Button(form, "glassButton2"));
				// A pixel outside the rounded outline shows the white window behind it.
				Assert.Equal(Color.White.ToArgb(), square.GetPixel(6, 6).ToArgb());
				Assert.NotEqual(Color.White.ToArgb(), square.GetPixel(2, 24).ToArgb());
				Assert.NotEqual(Color.White.ToArgb(), wide.GetPixel(6, 6).ToArgb());
				Assert.Equal(Color.White.ToArgb(), wide.GetPixel(2, 2).ToArgb());
			}
		}

		[Fact]
		public void TextStandsAtItsAlignment()
		{
			using (Form1 form = Open())
			{
				// where the dark text pixels lie across the button, from 0 to 1
				Func<string, double> place = name => Inside(Button(form, name)).Where(p => p.Colour.R + p.Colour.G + p.Colour.B < 60).Average(p => p.X) / Button(form, name).Width;
				Assert.True(place("glassButton3") < 0.35);
				Assert.InRange(place("glassButton2"), 0.4, 0.6);
				Assert.True(place("glassButton4") > 0.65);
			}
		}

		[Fact]
		public void FocusRectangleIsDrawnOnlyWhileFocusedAndShown()
		{
			using (Form1 form = Open())
			{
				UControls.GlassButton shown = Button(form, "glassButton7"), hidden = Button(form, "glassButton2");
				// The Focused checks confirm that focus really moved before any drawings are
				// compared.
				hidden.Focus();
				Assert.True(hidden.Focused);
				// Both drawings are taken before focus moves to the button that shows focus.
				int[] shownUnfocused = Pixels(Draw(shown)), hiddenFocused = Pixels(Draw(hidden));
				shown.Focus();
				Assert.True(shown.Focused);
				Assert.NotEqual(shownUnfocused, Pixels(Draw(shown)));
				// The button that hides focus draws the same once it has lost focus, so it never
				// drew a focus rectangle.
				Assert.Equal(hiddenFocused, Pixels(Draw(hidden)));
			}
		}
	}
}

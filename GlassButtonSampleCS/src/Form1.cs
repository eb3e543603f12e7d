/*
 * Shows 24 GlassButtons in four labelled columns with a round button under each, plus two check
 * boxes that change how they behave at run time. Every button's Click and the Click Message box's
 * CheckedChanged go to one handler, which shows a message only while that box is checked. The
 * Hover Color box walks the form's controls and sets or clears each button's HoverColor from its
 * ButtonColor. Main runs a single instance of the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GlassButtonSampleCS
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Starts unchecked, matching the Color.Empty hover colour each button is given in
		/// InitializeComponent.
		/// </summary>
		private System.Windows.Forms.CheckBox chkHoverColor;
		/// <summary>
		/// Starts checked, so clicking a button shows a message from launch.
		/// </summary>
		private System.Windows.Forms.CheckBox chkClickMessage;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Buttons sit in columns at x 8, 160, 312 and 464; column two turns on ShowFocusRect,
		/// column three ContrastingText, and column four ContrastingText with EmbossText.
		/// </summary>
		private UControls.GlassButton glassButton2;
		private UControls.GlassButton glassButton1;
		private UControls.GlassButton glassButton3;
		private UControls.GlassButton glassButton4;
		private UControls.GlassButton glassButton5;
		private UControls.GlassButton glassButton6;
		private UControls.GlassButton glassButton7;
		private UControls.GlassButton glassButton8;
		private UControls.GlassButton glassButton9;
		private UControls.GlassButton glassButton10;
		private System.Windows.Forms.Label label2;
		private UControls.GlassButton glassButton11;
		private UControls.GlassButton glassButton12;
		private UControls.GlassButton glassButton13;
		private System.Windows.Forms.Label label3;
		private UControls.GlassButton glassButton14;
		private UControls.GlassButton glassButton15;
		private UControls.GlassButton glassButton16;
		private UControls.GlassButton glassButton17;
		private UControls.GlassButton glassButton18;
		private UControls.GlassButton glassButton19;
		private UControls.GlassButton glassButton20;
		private UControls.GlassButton glassButton21;
		private UControls.GlassButton glassButton22;
		private UControls.GlassButton glassButton23;
		private System.Windows.Forms.Label label4;
		private UControls.GlassButton glassButton24;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// InitializeComponent must run before the form is shown, as it creates every control and
		/// wires the handlers that read chkClickMessage and chkHoverColor.
		/// </summary>
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				// InitializeComponent never assigns components here, so it stays null.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.chkHoverColor = new System.Windows.Forms.CheckBox();
            this.chkClickMessage = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.glassButton2 = new UControls.GlassButton();
            this.glassButton1 = new UControls.GlassButton();
            this.glassButton3 = new UControls.GlassButton();
            this.glassButton4 = new UControls.GlassButton();
            this.glassButton5 = new UControls.GlassButton();
            this.glassButton6 = new UControls.GlassButton();
            this.glassButton7 = new UControls.GlassButton();
            this.glassButton8 = new UControls.GlassButton();
            this.glassButton9 = new UControls.GlassButton();
            this.glassButton10 = new UControls.GlassButton();
            this.label2 = new System.Windows.Forms.Label();
            this.glassButton11 = new UControls.GlassButton();
            this.glassButton12 = new UControls.GlassButton();
            this.glassButton13 = new UControls.GlassButton();
            this.label3 = new System.Windows.Forms.Label();
            this.glassButton14 = new UControls.GlassButton();
            this.glassButton15 = new UControls.GlassButton();
            this.glassButton16 = new UControls.GlassButton();
            this.glassButton17 = new UControls.GlassButton();
            this.glassButton18 = new UControls.GlassButton();
            this.glassButton19 = new UControls.GlassButton();
            this.glassButton20 = new UControls.GlassButton();
            this.glassButton21 = new UControls.GlassButton();
            this.glassButton22 = new UControls.GlassButton();
            this.glassButton23 = new UControls.GlassButton();
            this.label4 = new System.Windows.Forms.Label();
            this.glassButton24 = new UControls.GlassButton();
            this.SuspendLayout();
            // 
            // chkHoverColor
            // 
            this.chkHoverColor.Location = new System.Drawing.Point(24, 326);
            this.chkHoverColor.Name = "chkHoverColor";
            this.chkHoverColor.TabIndex = 34;
            this.chkHoverColor.Text = "Hover Color";
            this.chkHoverColor.CheckedChanged += new System.EventHandler(this.chkHoverColor_CheckedChanged);
            // 
            // chkClickMessage
            // 
            this.chkClickMessage.Checked = true;
            this.chkClickMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClickMessage.Location = new System.Drawing.Point(24, 302);
            this.chkClickMessage.Name = "chkClickMessage";
            this.chkClickMessage.TabIndex = 33;
            this.chkClickMessage.Text = "Click Message";
            this.chkClickMessage.CheckedChanged += new System.EventHandler(this.glassButton1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 6);
            this.label1.Name = "label1";
            this.label1.TabIndex = 31;
            this.label1.Text = "Standard Buttons";
            // 
            // glassButton2
            // 
            this.glassButton2.BackColor = System.Drawing.Color.Transparent;
            this.glassButton2.ButtonColor = System.Drawing.Color.DarkGray;
            this.glassButton2.ClickColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.glassButton2.HoverColor = System.Drawing.Color.Empty;
            this.glassButton2.Location = new System.Drawing.Point(8, 70);
            this.glassButton2.Name = "glassButton2";
            this.glassButton2.Size = new System.Drawing.Size(136, 32);
            this.glassButton2.TabIndex = 15;
            this.glassButton2.Text = "Click me!";
            this.glassButton2.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton1
            // 
            this.glassButton1.BackColor = System.Drawing.Color.Transparent;
            this.glassButton1.ClickColor = System.Drawing.Color.DodgerBlue;
            this.glassButton1.HoverColor = System.Drawing.Color.Empty;
            this.glassButton1.Location = new System.Drawing.Point(8, 30);
            this.glassButton1.Name = "glassButton1";
            this.glassButton1.Size = new System.Drawing.Size(136, 32);
            this.glassButton1.TabIndex = 12;
            this.glassButton1.Text = "Click me!";
            this.glassButton1.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton3
            // 
            this.glassButton3.BackColor = System.Drawing.Color.Transparent;
            this.glassButton3.ButtonColor = System.Drawing.Color.Green;
            this.glassButton3.ClickColor = System.Drawing.Color.LimeGreen;
            this.glassButton3.HoverColor = System.Drawing.Color.Empty;
            this.glassButton3.Location = new System.Drawing.Point(8, 110);
            this.glassButton3.Name = "glassButton3";
            this.glassButton3.Size = new System.Drawing.Size(136, 32);
            this.glassButton3.TabIndex = 22;
            this.glassButton3.Text = "Click me!";
            this.glassButton3.TextAlignement = UControls.GlassButton.TextAlign.Left;
            this.glassButton3.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton4
            // 
            this.glassButton4.BackColor = System.Drawing.Color.Transparent;
            this.glassButton4.ButtonColor = System.Drawing.Color.OrangeRed;
            this.glassButton4.ClickColor = System.Drawing.Color.Coral;
            this.glassButton4.HoverColor = System.Drawing.Color.Empty;
            this.glassButton4.Location = new System.Drawing.Point(8, 150);
            this.glassButton4.Name = "glassButton4";
            this.glassButton4.Size = new System.Drawing.Size(136, 32);
            this.glassButton4.TabIndex = 26;
            this.glassButton4.Text = "Click me!";
            this.glassButton4.TextAlignement = UControls.GlassButton.TextAlign.Right;
            this.glassButton4.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton5
            // 
            this.glassButton5.BackColor = System.Drawing.Color.Transparent;
            this.glassButton5.ButtonColor = System.Drawing.Color.Gold;
            this.glassButton5.ClickColor = System.Drawing.Color.DarkBlue;
            this.glassButton5.HoverColor = System.Drawing.Color.Empty;
            this.glassButton5.Location = new System.Drawing.Point(52, 238);
            this.glassButton5.Name = "glassButton5";
            this.glassButton5.Size = new System.Drawing.Size(48, 48);
            this.glassButton5.TabIndex = 25;
            this.glassButton5.Text = "Round";
            this.glassButton5.TextAlignement = UControls.GlassButton.TextAlign.Center;
            this.glassButton5.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton6
            // 
            this.glassButton6.BackColor = System.Drawing.Color.Transparent;
            this.glassButton6.ButtonColor = System.Drawing.Color.DarkOrange;
            this.glassButton6.ClickColor = System.Drawing.Color.Tan;
            this.glassButton6.Enabled = false;
            this.glassButton6.HoverColor = System.Drawing.Color.Empty;
            this.glassButton6.Location = new System.Drawing.Point(8, 190);
            this.glassButton6.Name = "glassButton6";
            this.glassButton6.Size = new System.Drawing.Size(136, 32);
            this.glassButton6.TabIndex = 7;
            this.glassButton6.Text = "Disabled";
            this.glassButton6.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton7
            // 
            this.glassButton7.BackColor = System.Drawing.Color.Transparent;
            this.glassButton7.ButtonColor = System.Drawing.Color.DarkGray;
            this.glassButton7.ClickColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.glassButton7.HoverColor = System.Drawing.Color.Empty;
            this.glassButton7.Location = new System.Drawing.Point(160, 70);
            this.glassButton7.Name = "glassButton7";
            this.glassButton7.ShowFocusRect = true;
            this.glassButton7.Size = new System.Drawing.Size(136, 32);
            this.glassButton7.TabIndex = 24;
            this.glassButton7.Text = "Click me!";
            this.glassButton7.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton8
            // 
            this.glassButton8.BackColor = System.Drawing.Color.Transparent;
            this.glassButton8.ButtonColor = System.Drawing.Color.DarkOrange;
            this.glassButton8.ClickColor = System.Drawing.Color.Tan;
            this.glassButton8.Enabled = false;
            this.glassButton8.HoverColor = System.Drawing.Color.Empty;
            this.glassButton8.Location = new System.Drawing.Point(160, 190);
            this.glassButton8.Name = "glassButton8";
            this.glassButton8.ShowFocusRect = true;
            this.glassButton8.Size = new System.Drawing.Size(136, 32);
            this.glassButton8.TabIndex = 6;
            this.glassButton8.Text = "Disabled";
            this.glassButton8.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton9
            // 
            this.glassButton9.BackColor = System.Drawing.Color.Transparent;
            this.glassButton9.ButtonColor = System.Drawing.Color.OrangeRed;
            this.glassButton9.ClickColor = System.Drawing.Color.Coral;
            this.glassButton9.HoverColor = System.Drawing.Color.Empty;
            this.glassButton9.Location = new System.Drawing.Point(160, 150);
            this.glassButton9.Name = "glassButton9";
            this.glassButton9.ShowFocusRect = true;
            this.glassButton9.Size = new System.Drawing.Size(136, 32);
            this.glassButton9.TabIndex = 23;
            this.glassButton9.Text = "Click me!";
            this.glassButton9.TextAlignement = UControls.GlassButton.TextAlign.Right;
            this.glassButton9.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton10
            // 
            this.glassButton10.BackColor = System.Drawing.Color.Transparent;
            this.glassButton10.ButtonColor = System.Drawing.Color.Gold;
            this.glassButton10.ClickColor = System.Drawing.Color.DarkBlue;
            this.glassButton10.HoverColor = System.Drawing.Color.Empty;
            this.glassButton10.Location = new System.Drawing.Point(204, 238);
            this.glassButton10.Name = "glassButton10";
            this.glassButton10.ShowFocusRect = true;
            this.glassButton10.Size = new System.Drawing.Size(48, 48);
            this.glassButton10.TabIndex = 28;
            this.glassButton10.Text = "Round";
            this.glassButton10.TextAlignement = UControls.GlassButton.TextAlign.Center;
            this.glassButton10.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(168, 6);
            this.label2.Name = "label2";
            this.label2.TabIndex = 32;
            this.label2.Text = "Show focus";
            // 
            // glassButton11
            // 
            this.glassButton11.BackColor = System.Drawing.Color.Transparent;
            this.glassButton11.ClickColor = System.Drawing.Color.DodgerBlue;
            this.glassButton11.HoverColor = System.Drawing.Color.Empty;
            this.glassButton11.Location = new System.Drawing.Point(160, 30);
            this.glassButton11.Name = "glassButton11";
            this.glassButton11.ShowFocusRect = true;
            this.glassButton11.Size = new System.Drawing.Size(136, 32);
            this.glassButton11.TabIndex = 5;
            this.glassButton11.Text = "Click me!";
            this.glassButton11.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton12
            // 
            this.glassButton12.BackColor = System.Drawing.Color.Transparent;
            this.glassButton12.ButtonColor = System.Drawing.Color.Green;
            this.glassButton12.ClickColor = System.Drawing.Color.LimeGreen;
            this.glassButton12.HoverColor = System.Drawing.Color.Empty;
            this.glassButton12.Location = new System.Drawing.Point(160, 110);
            this.glassButton12.Name = "glassButton12";
            this.glassButton12.ShowFocusRect = true;
            this.glassButton12.Size = new System.Drawing.Size(136, 32);
            this.glassButton12.TabIndex = 27;
            this.glassButton12.Text = "Click me!";
            this.glassButton12.TextAlignement = UControls.GlassButton.TextAlign.Left;
            this.glassButton12.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton13
            // 
            this.glassButton13.BackColor = System.Drawing.Color.Transparent;
            this.glassButton13.ButtonColor = System.Drawing.Color.Gold;
            this.glassButton13.ClickColor = System.Drawing.Color.DarkBlue;
            this.glassButton13.ContrastingText = true;
            this.glassButton13.HoverColor = System.Drawing.Color.Empty;
            this.glassButton13.Location = new System.Drawing.Point(356, 238);
            this.glassButton13.Name = "glassButton13";
            this.glassButton13.Size = new System.Drawing.Size(48, 48);
            this.glassButton13.TabIndex = 21;
            this.glassButton13.Text = "Round";
            this.glassButton13.TextAlignement = UControls.GlassButton.TextAlign.Center;
            this.glassButton13.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(320, 6);
            this.label3.Name = "label3";
            this.label3.TabIndex = 30;
            this.label3.Text = "Text contrasts";
            // 
            // glassButton14
            // 
            this.glassButton14.BackColor = System.Drawing.Color.Transparent;
            this.glassButton14.ClickColor = System.Drawing.Color.DodgerBlue;
            this.glassButton14.ContrastingText = true;
            this.glassButton14.HoverColor = System.Drawing.Color.Empty;
            this.glassButton14.Location = new System.Drawing.Point(312, 30);
            this.glassButton14.Name = "glassButton14";
            this.glassButton14.Size = new System.Drawing.Size(136, 32);
            this.glassButton14.TabIndex = 8;
            this.glassButton14.Text = "Click me!";
            this.glassButton14.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton15
            // 
            this.glassButton15.BackColor = System.Drawing.Color.Transparent;
            this.glassButton15.ButtonColor = System.Drawing.Color.Green;
            this.glassButton15.ClickColor = System.Drawing.Color.LimeGreen;
            this.glassButton15.ContrastingText = true;
            this.glassButton15.HoverColor = System.Drawing.Color.Empty;
            this.glassButton15.Location = new System.Drawing.Point(312, 110);
            this.glassButton15.Name = "glassButton15";
            this.glassButton15.Size = new System.Drawing.Size(136, 32);
            this.glassButton15.TabIndex = 14;
            this.glassButton15.Text = "Click me!";
            this.glassButton15.TextAlignement = UControls.GlassButton.TextAlign.Left;
            this.glassButton15.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton16
            // 
            this.glassButton16.BackColor = System.Drawing.Color.Transparent;
            this.glassButton16.ButtonColor = System.Drawing.Color.OrangeRed;
            this.glassButton16.ClickColor = System.Drawing.Color.Coral;
            this.glassButton16.ContrastingText = true;
            this.glassButton16.HoverColor = System.Drawing.Color.Empty;
            this.glassButton16.Location = new System.Drawing.Point(312, 150);
            this.glassButton16.Name = "glassButton16";
            this.glassButton16.Size = new System.Drawing.Size(136, 32);
            this.glassButton16.TabIndex = 13;
            this.glassButton16.Text = "Click me!";
            this.glassButton16.TextAlignement = UControls.GlassButton.TextAlign.Right;
            this.glassButton16.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton17
            // 
            this.glassButton17.BackColor = System.Drawing.Color.Transparent;
            this.glassButton17.ButtonColor = System.Drawing.Color.DarkOrange;
            this.glassButton17.ClickColor = System.Drawing.Color.Tan;
            this.glassButton17.ContrastingText = true;
            this.glassButton17.Enabled = false;
            this.glassButton17.HoverColor = System.Drawing.Color.Empty;
            this.glassButton17.Location = new System.Drawing.Point(312, 190);
            this.glassButton17.Name = "glassButton17";
            this.glassButton17.Size = new System.Drawing.Size(136, 32);
            this.glassButton17.TabIndex = 11;
            this.glassButton17.Text = "Disabled";
            this.glassButton17.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton18
            // 
            this.glassButton18.BackColor = System.Drawing.Color.Transparent;
            this.glassButton18.ButtonColor = System.Drawing.Color.DarkGray;
            this.glassButton18.ClickColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.glassButton18.ContrastingText = true;
            this.glassButton18.HoverColor = System.Drawing.Color.Empty;
            this.glassButton18.Location = new System.Drawing.Point(312, 70);
            this.glassButton18.Name = "glassButton18";
            this.glassButton18.Size = new System.Drawing.Size(136, 32);
            this.glassButton18.TabIndex = 16;
            this.glassButton18.Text = "Click me!";
            this.glassButton18.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton19
            // 
            this.glassButton19.BackColor = System.Drawing.Color.Transparent;
            this.glassButton19.ButtonColor = System.Drawing.Color.DarkGray;
            this.glassButton19.ClickColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.glassButton19.ContrastingText = true;
            this.glassButton19.EmbossText = true;
            this.glassButton19.HoverColor = System.Drawing.Color.Empty;
            this.glassButton19.Location = new System.Drawing.Point(464, 70);
            this.glassButton19.Name = "glassButton19";
            this.glassButton19.Size = new System.Drawing.Size(136, 32);
            this.glassButton19.TabIndex = 19;
            this.glassButton19.Text = "Click me!";
            this.glassButton19.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton20
            // 
            this.glassButton20.BackColor = System.Drawing.Color.Transparent;
            this.glassButton20.ButtonColor = System.Drawing.Color.OrangeRed;
            this.glassButton20.ClickColor = System.Drawing.Color.Coral;
            this.glassButton20.ContrastingText = true;
            this.glassButton20.EmbossText = true;
            this.glassButton20.HoverColor = System.Drawing.Color.Empty;
            this.glassButton20.Location = new System.Drawing.Point(464, 150);
            this.glassButton20.Name = "glassButton20";
            this.glassButton20.Size = new System.Drawing.Size(136, 32);
            this.glassButton20.TabIndex = 20;
            this.glassButton20.Text = "Click me!";
            this.glassButton20.TextAlignement = UControls.GlassButton.TextAlign.Right;
            this.glassButton20.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton21
            // 
            this.glassButton21.BackColor = System.Drawing.Color.Transparent;
            this.glassButton21.ButtonColor = System.Drawing.Color.DarkOrange;
            this.glassButton21.ClickColor = System.Drawing.Color.Tan;
            this.glassButton21.ContrastingText = true;
            this.glassButton21.EmbossText = true;
            this.glassButton21.Enabled = false;
            this.glassButton21.HoverColor = System.Drawing.Color.Empty;
            this.glassButton21.Location = new System.Drawing.Point(464, 190);
            this.glassButton21.Name = "glassButton21";
            this.glassButton21.Size = new System.Drawing.Size(136, 32);
            this.glassButton21.TabIndex = 10;
            this.glassButton21.Text = "Disabled";
            this.glassButton21.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton22
            // 
            this.glassButton22.BackColor = System.Drawing.Color.Transparent;
            this.glassButton22.ButtonColor = System.Drawing.Color.Green;
            this.glassButton22.ClickColor = System.Drawing.Color.LimeGreen;
            this.glassButton22.ContrastingText = true;
            this.glassButton22.EmbossText = true;
            this.glassButton22.HoverColor = System.Drawing.Color.Empty;
            this.glassButton22.Location = new System.Drawing.Point(464, 110);
            this.glassButton22.Name = "glassButton22";
            this.glassButton22.Size = new System.Drawing.Size(136, 32);
            this.glassButton22.TabIndex = 17;
            this.glassButton22.Text = "Click me!";
            this.glassButton22.TextAlignement = UControls.GlassButton.TextAlign.Left;
            this.glassButton22.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // glassButton23
            // 
            this.glassButton23.BackColor = System.Drawing.Color.Transparent;
            this.glassButton23.ClickColor = System.Drawing.Color.DodgerBlue;
            this.glassButton23.ContrastingText = true;
            this.glassButton23.EmbossText = true;
            this.glassButton23.HoverColor = System.Drawing.Color.Empty;
            this.glassButton23.Location = new System.Drawing.Point(464, 30);
            this.glassButton23.Name = "glassButton23";
            this.glassButton23.Size = new System.Drawing.Size(136, 32);
            this.glassButton23.TabIndex = 9;
            this.glassButton23.Text = "Click me!";
            this.glassButton23.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(472, 6);
            this.label4.Name = "label4";
            this.label4.TabIndex = 29;
            this.label4.Text = "Text embossed";
            // 
            // glassButton24
            // 
            this.glassButton24.BackColor = System.Drawing.Color.Transparent;
            this.glassButton24.ButtonColor = System.Drawing.Color.Gold;
            this.glassButton24.ClickColor = System.Drawing.Color.DarkBlue;
            this.glassButton24.ContrastingText = true;
            this.glassButton24.EmbossText = true;
            this.glassButton24.HoverColor = System.Drawing.Color.Empty;
            this.glassButton24.Location = new System.Drawing.Point(508, 238);
            this.glassButton24.Name = "glassButton24";
            this.glassButton24.Size = new System.Drawing.Size(48, 48);
            this.glassButton24.TabIndex = 18;
            this.glassButton24.Text = "Round";
            this.glassButton24.TextAlignement = UControls.GlassButton.TextAlign.Center;
            this.glassButton24.Click += new System.EventHandler(this.glassButton1_Click);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(608, 352);
            this.Controls.Add(this.chkHoverColor);
            this.Controls.Add(this.chkClickMessage);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.glassButton2);
            this.Controls.Add(this.glassButton1);
            this.Controls.Add(this.glassButton3);
            this.Controls.Add(this.glassButton4);
            this.Controls.Add(this.glassButton5);
            this.Controls.Add(this.glassButton6);
            this.Controls.Add(this.glassButton7);
            this.Controls.Add(this.glassButton8);
            this.Controls.Add(this.glassButton9);
            this.Controls.Add(this.glassButton10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.glassButton11);
            this.Controls.Add(this.glassButton12);
            this.Controls.Add(this.glassButton13);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.glassButton14);
            this.Controls.Add(this.glassButton15);
            this.Controls.Add(this.glassButton16);
            this.Controls.Add(this.glassButton17);
            this.Controls.Add(this.glassButton18);
            this.Controls.Add(this.glassButton19);
            this.Controls.Add(this.glassButton20);
            this.Controls.Add(this.glassButton21);
            this.Controls.Add(this.glassButton22);
            this.Controls.Add(this.glassButton23);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.glassButton24);
            this.Name = "Form1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Run returns when this form closes, which ends the program.
			Application.Run(new Form1());
		}


		private void glassButton1_Click(object sender, EventArgs e)
		{
			// Every GlassButton shares this handler, and the check box is read on each click, so
			// toggling it takes effect at once. Toggling the check box also reaches it, and shows nothing.
			if(chkClickMessage.Checked && sender != chkClickMessage)
				MessageBox.Show("You clicked a GlassButton!");
		}

		/// <summary>
		/// For example, glassButton3 has ButtonColor Green (0, 128, 0), so checking the box gives
		/// it a hover of ARGB 150, 0, 128, 0.
		/// </summary>
		private void chkHoverColor_CheckedChanged(object sender, System.EventArgs e)
		{
			UControls.GlassButton gb = null;

			// Only the form's direct children are visited, so a GlassButton placed inside a panel
			// or other container would keep its hover colour.
			foreach (Control c in Controls) 
			{
				// Labels and check boxes fail the cast and come back null, so they are skipped.
				gb = (c as UControls.GlassButton);
				if (gb != null) 
				{
					// The hover colour keeps the button's own RGB at alpha 150 of 255, about 59%
					// opaque. Unchecking restores Color.Empty, the value every button starts with.
					if (chkHoverColor.Checked)
						gb.HoverColor = Color.FromArgb(150, gb.ButtonColor);
					else
						gb.HoverColor = Color.Empty;
				}
			}
		}
	}
}

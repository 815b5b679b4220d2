/*
 * Shows a modal dialog like the standard message box, plus a check box whose state the caller
 * passes in and gets back through a ref flag. Each public Show overload fills in defaults and
 * passes down to the six-argument one. That overload builds a private instance, then sets the
 * check box, text, title, buttons, icon and default button through write-only properties in that
 * order. The button setter creates translated buttons and places them from the form's current
 * size, and the icon setter can move the label into the icon's space. After the dialog closes, the
 * check box state is copied back into the ref flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TelriTor.Translation;

namespace TelriTor.Forms
{
    /// <summary>
    /// Box similar to MessageBox with a check mark to not show this message anymore
    /// </summary>
    public class CustomMessageBox : Form
    {
        /// <summary>
        /// Write-only; the text goes straight into the label, which has a fixed size from
        /// InitializeComponent.
        /// </summary>
        private string CustomText { set { this.lblCustomText.Text = value; } }

        private MessageBoxButtons Buttons
        {
            set
            {
                // Only the list is cleared, and Show sets this property once per new instance, so
                // no earlier buttons are on the form.
                this.buttons.Clear();
                // All seven buttons are built and translated on every set, but only those chosen
                // by the switch below are added to the form. Each DialogResult closes the modal
                // dialog with that result when clicked.
                Button Abort = new Button();
                Abort.Text = Interpreter.GetTranslation("txtAbort");
                Abort.TextAlign = ContentAlignment.MiddleCenter;
                Abort.DialogResult = DialogResult.Abort;

                Button Retry = new Button();
                Retry.Text = Interpreter.GetTranslation("txtRetry");
                Retry.TextAlign = ContentAlignment.MiddleCenter;
                Retry.DialogResult = DialogResult.Retry;

                Button Ignore = new Button();
                Ignore.Text = Interpreter.GetTranslation("txtIgnore");
                Ignore.TextAlign = ContentAlignment.MiddleCenter;
                Ignore.DialogResult = DialogResult.Ignore;

                Button OK = new Button();
                OK.Text = Interpreter.GetTranslation("txtOK");
                OK.TextAlign = ContentAlignment.MiddleCenter;
                OK.DialogResult = DialogResult.OK;

                Button Cancel = new Button();
                Cancel.Text = Interpreter.GetTranslation("txtCancel");
                Cancel.TextAlign = ContentAlignment.MiddleCenter;
                Cancel.DialogResult = DialogResult.Cancel;

                Button Yes = new Button();
                Yes.Text = Interpreter.GetTranslation("txtYes");
                Yes.TextAlign = ContentAlignment.MiddleCenter;
                Yes.DialogResult = DialogResult.Yes;

                Button No = new Button();
                No.Text = Interpreter.GetTranslation("txtNo");
                No.TextAlign = ContentAlignment.MiddleCenter;
                No.DialogResult = DialogResult.No;

                // Any value not listed leaves the list empty, so the form shows no buttons and the
                // layout switch below does nothing.
                switch (value)
                {
                    case MessageBoxButtons.AbortRetryIgnore:
                        this.buttons.Add(Abort);
                        this.buttons.Add(Retry);
                        this.buttons.Add(Ignore);
                        break;
                    case MessageBoxButtons.OK:
                        this.buttons.Add(OK);
                        break;
                    case MessageBoxButtons.OKCancel:
                        this.buttons.Add(OK);
                        this.buttons.Add(Cancel);
                        break;
                    case MessageBoxButtons.RetryCancel:
                        this.buttons.Add(Retry);
                        this.buttons.Add(Cancel);
                        break;
                    case MessageBoxButtons.YesNo:
                        this.buttons.Add(Yes);
                        this.buttons.Add(No);
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        this.buttons.Add(Yes);
                        this.buttons.Add(No);
                        this.buttons.Add(Cancel);
                        break;
                    default:
                        break;
                }

                foreach (Button butt in this.buttons)
                {
                    butt.Size = new Size(75, 23);
                    this.Controls.Add(butt);
                }

                // The row is placed from the bottom of the form's current outer height, so it
                // depends on the size set in InitializeComponent.
                int buttonY = this.Height - 57;
                int centerOfFormX = this.Width / 2;
                int spaceBetweenButtons = 20;

                // Buttons are 75 wide with a 20 gap. With two buttons and center c, the first
                // spans c-85 to c-10 and the second c+10 to c+85. With three, the middle one
                // starts at c-37 and the outer ones sit 20 away on each side.
                switch (this.buttons.Count)
                {
                    case 1:
                        this.buttons[0].Location = new Point(centerOfFormX - (this.buttons[0].Width / 2), buttonY);
                        break;
                    case 2:
                        this.buttons[0].Location = new Point(centerOfFormX - spaceBetweenButtons / 2 - this.buttons[0].Width, buttonY);
                        this.buttons[1].Location = new Point(centerOfFormX + spaceBetweenButtons / 2, buttonY);
                        break;
                    case 3:
                        this.buttons[1].Location = new Point(centerOfFormX - this.buttons[1].Width / 2, buttonY);
                        this.buttons[0].Location = new Point(this.buttons[1].Location.X - spaceBetweenButtons - this.buttons[0].Width, buttonY);
                        this.buttons[2].Location = new Point(this.buttons[1].Location.X + spaceBetweenButtons + this.buttons[1].Width, buttonY);
                        break;
                    default:
                        break;
                }
            }
        }

        private MessageBoxIcon MessageIcon
        {
            set
            {
                switch (value)
                {
                    // With no icon, the label takes the picture box's position and grows by the
                    // difference. From the designer values, the width becomes 289+93-27 = 355 at x
                    // 27, so the right edge stays at 382.
                    case MessageBoxIcon.None:
                        this.pictureBox1.Visible = false;
                        int newWidth = this.lblCustomText.Size.Width + this.lblCustomText.Location.X - this.pictureBox1.Location.X;
                        this.lblCustomText.Location = this.pictureBox1.Location;
                        this.lblCustomText.Size = new Size(newWidth, this.lblCustomText.Size.Height);
                        break;
                    case MessageBoxIcon.Asterisk:
                        this.pictureBox1.Image = Bitmap.FromHicon(SystemIcons.Asterisk.Handle);
                        break;
                    case MessageBoxIcon.Hand:
                        // Error and Stop share Hand's enum value, and Warning and Information
                        // share Exclamation's and Asterisk's, so they land in these cases too.
                        this.pictureBox1.Image = Bitmap.FromHicon(SystemIcons.Error.Handle);
                        break;
                    case MessageBoxIcon.Exclamation:
                        this.pictureBox1.Image = Bitmap.FromHicon(SystemIcons.Exclamation.Handle);
                        break;
                    case MessageBoxIcon.Question:
                        this.pictureBox1.Image = Bitmap.FromHicon(SystemIcons.Question.Handle);
                        break;
                }
            }
        }

        private MessageBoxDefaultButton DefaultButton
        {
            set
            {
                // Focus marks the starting button. A default index beyond the number of buttons is
                // ignored and leaves focus where it was.
                switch (value)
                {
                    case MessageBoxDefaultButton.Button1:
                        if (this.buttons.Count > 0) { this.buttons[0].Focus();  }
                        break;
                    case MessageBoxDefaultButton.Button2:
                        if (this.buttons.Count > 1) { this.buttons[1].Focus(); }
                        break;
                    case MessageBoxDefaultButton.Button3:
                        if (this.buttons.Count > 2) { this.buttons[2].Focus(); }
                        break;
                }
            }
        }

        /// <summary>
        /// The only property that is read back; Show uses it to return the user's final choice.
        /// </summary>
        private bool DontShow
        {
            get { return this.chkDontShowAnyMore.Checked;  }
            set { this.chkDontShowAnyMore.Checked = value; }
        }

        private List<Button> buttons = new List<Button>();

        /// <summary>
        /// Private, so instances exist only through Show. Translation runs after
        /// InitializeComponent because it needs the child controls to exist.
        /// </summary>
        private CustomMessageBox()
        {
            this.InitializeComponent();
            Interpreter.TranslateSubControls(this, this);
        }

        public static DialogResult Show(ref bool show, string text)
        {
            // Defaults down the chain are an empty title, OK and Cancel buttons, no icon, and the
            // first button as default.
            return CustomMessageBox.Show(ref show, text, "");
        }

        public static DialogResult Show(ref bool show, string text, string title)
        {
            return CustomMessageBox.Show(ref show, text, title, MessageBoxButtons.OKCancel);
        }

        public static DialogResult Show(ref bool show, string text, string title, MessageBoxButtons buttons)
        {
            return CustomMessageBox.Show(ref show, text, title, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(ref bool show, string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return CustomMessageBox.Show(ref show, text, title, buttons, icon, MessageBoxDefaultButton.Button1);
        }

        public static DialogResult Show(ref bool show, string text, string title, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Buttons must be set before DefaultButton, because DefaultButton indexes into the
            // list the Buttons setter fills.
            CustomMessageBox box = new CustomMessageBox();
            // The incoming flag only sets the check box's starting state.
            box.DontShow = show;
            box.CustomText = text;
            box.Text = title;
            box.Buttons = buttons;
            box.MessageIcon = icon;
            box.DefaultButton = defaultButton;
            // Blocks until a button sets a DialogResult or the window is closed.
            DialogResult result = box.ShowDialog();
            // The check box is still readable after the dialog closes, so the user's last state is
            // written back to the caller.
            show = box.DontShow;
            return result;
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose. Child controls are
            // released by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this.pictureBox1 = new PictureBox();
            this.lblCustomText = new Label();
            this.chkDontShowAnyMore = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(27, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(60, 60);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Tag = "STATIC";
            // 
            // lblCustomText
            // 
            this.lblCustomText.Location = new System.Drawing.Point(93, 24);
            this.lblCustomText.Name = "lblCustomText";
            this.lblCustomText.Size = new System.Drawing.Size(289, 39);
            this.lblCustomText.TabIndex = 1;
            this.lblCustomText.Tag = "STATIC";
            this.lblCustomText.Text = "-";
            // 
            // chkDontShowAnyMore
            // 
            this.chkDontShowAnyMore.AutoSize = true;
            this.chkDontShowAnyMore.Location = new System.Drawing.Point(96, 66);
            this.chkDontShowAnyMore.Name = "chkDontShowAnyMore";
            this.chkDontShowAnyMore.Size = new System.Drawing.Size(186, 17);
            this.chkDontShowAnyMore.TabIndex = 2;
            this.chkDontShowAnyMore.Text = "Don\'t show this message anymore";
            this.chkDontShowAnyMore.UseVisualStyleBackColor = true;
            // 
            // CustomMessageBox
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(394, 128);
            this.Controls.Add(this.chkDontShowAnyMore);
            this.Controls.Add(this.lblCustomText);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "CustomMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "STATIC";
            this.Text = "frmCustomMessageBox";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Created in InitializeComponent and changed at run time by the MessageIcon, CustomText
        /// and DontShow setters.
        /// </summary>
        private PictureBox pictureBox1;
        private Label lblCustomText;
        private CheckBox chkDontShowAnyMore;
    }
}

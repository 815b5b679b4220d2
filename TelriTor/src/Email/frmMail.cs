/*
 * A compose dialog that edits one MailMessage. A caller can fill it before showing the form
 * through the MailMessage property, AddAttachment or SetField. OnLoad then copies the message into
 * the text boxes and attachment list. When the user leaves a text box, its Leave handler writes
 * that box back through SetField and calls loadMessage to show the stored form again. A parse
 * error is shown beside the box by the ErrorProvider. Send sets DialogResult to OK, so the caller
 * can read the edited MailMessage afterwards.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;
using System.IO;
using TelriTor.Translation;


namespace TelriTor.Email
{
    public partial class frmMail : Form
    {
        /// <summary>
        /// Created on first use by AddAttachment or SetField with non-null input. While it is null,
        /// loadMessage leaves every control empty.
        /// </summary>
        private MailMessage mailMessage = null;

        public MailMessage MailMessage
        {
            get { return mailMessage; }
            set { mailMessage = value; }
        }

        public frmMail()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this,this);
            // The list box holds Attachment objects themselves, so it shows each one's Name
            // property and not its ToString text.
            listBox1.DisplayMember = "Name";
            loadMessage();
        }

        /// <summary>
        /// A null stream is ignored. The stream is handed to the Attachment, not read here. The
        /// list box shows the new attachment only on the next loadMessage call.
        /// </summary>
        public void AddAttachment(MemoryStream file, string fileName)
        {
            if (file != null)
            {
                if (mailMessage == null)
                    mailMessage = new MailMessage();

                mailMessage.Attachments.Add(new Attachment(file, fileName));
            }
        }

        /// <summary>
        /// A null value is ignored, but any non-null value creates the message, even when the field
        /// name matches no case. Names are compared in lower case, so the handlers' "CC" matches
        /// "cc". A null fieldName throws.
        /// </summary>
        public void SetField(string fieldName, string value)
        {
            if (value != null)
            {
                if (mailMessage == null)
                    mailMessage = new MailMessage();

                switch (fieldName.ToLower())
                {
                    case "from":
                        // MailAddress throws on an empty or malformed string. The Leave handlers
                        // catch this and show the message beside the box.
                        mailMessage.From = new MailAddress(value);
                        break;
                    case "to":
	                    // Each recipient list keeps at most one address: it is cleared and then
	                    // given the single parsed address. An empty string leaves the list empty.
	                    mailMessage.To.Clear();
	                    if (value != "")
	                    {
		                    MailAddress toAddress = new MailAddress(value);
		                    if (!mailMessage.To.Contains(toAddress))
			                    mailMessage.To.Add(toAddress);
	                    }
	                    break;
                    case "cc":
	                    mailMessage.CC.Clear();
	                    if (value != "")
	                    {
		                    MailAddress ccAddress = new MailAddress(value);
		                    if (!mailMessage.CC.Contains(ccAddress))
		                        mailMessage.CC.Add(ccAddress);
		                }
		                break;
		            case "bcc":
		                mailMessage.Bcc.Clear();
		                if (value != "")
		                {
		                    MailAddress bccAddress = new MailAddress(value);
		                    if (!mailMessage.Bcc.Contains(bccAddress))
		                        mailMessage.Bcc.Add(bccAddress);
		                }
		                break;
		            case "subject":
		                mailMessage.Subject = value;
		                break;
		            case "body":
		                mailMessage.Body = value;
		                break;
	            }
            }
        }

        /// <summary>
        /// MailAddressCollection.ToString joins its addresses with commas. After a Leave, each box
        /// shows the address as MailAddress formats it, not as typed.
        /// </summary>
        private void loadMessage()
        {
            if (mailMessage != null)
            {
                if (mailMessage.From != null)
                    txtBoxFrom.Text = mailMessage.From.ToString();
                if (mailMessage.To != null)
                    txtBoxTo.Text = mailMessage.To.ToString();
                if (mailMessage.CC != null)
                    txtBoxCc.Text = mailMessage.CC.ToString();
                if (mailMessage.Bcc != null)
                    txtBoxBcc.Text = mailMessage.Bcc.ToString();
                if (mailMessage.Subject != null)
                    txtBoxSubject.Text = mailMessage.Subject.ToString();
                if (mailMessage.Body != null)
                    txtBoxBody.Text = mailMessage.Body.Replace("\n", Environment.NewLine);
                if (mailMessage.Attachments != null)
                {
                    // The list is cleared before refilling, because loadMessage runs after every
                    // Leave and would otherwise add the same attachments again.
                    listBox1.Items.Clear();
                    foreach (Attachment attach in mailMessage.Attachments)
                    {
                        listBox1.Items.Add(attach);
                    }
                }
            }
        }

        #region event handlers

        /// <summary>
        /// Setting DialogResult on a modal form closes it. The caller then reads MailMessage.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// The old error is cleared first, so corrected input drops the marker.
        /// </summary>
        private void txtBoxFrom_Leave(object sender, EventArgs e)
        {
            errorProvider1.SetError(((TextBox) sender), "");
            try
            {
                SetField("From", txtBoxFrom.Text);
                loadMessage();
            }
            catch(Exception x)
            {
                errorProvider1.SetError(((TextBox) sender), x.Message);
            }
        }

        private void txtBoxTo_Leave(object sender, EventArgs e)
        {
            errorProvider1.SetError(((TextBox) sender), "");
            try
            {
                // SetField clears the To list before parsing. If parsing fails, the earlier
                // address is gone and the list stays empty.
                SetField("To", txtBoxTo.Text);
                loadMessage();
            }
            catch (Exception x)
            {
                errorProvider1.SetError(((TextBox)sender), x.Message);
            }
        }

        private void txtBoxCc_Leave(object sender, EventArgs e)
        {
            errorProvider1.SetError(((TextBox) sender), "");
            try
            {
                SetField("CC", txtBoxCc.Text);
                loadMessage();
            }
            catch (Exception x)
            {
                errorProvider1.SetError(((TextBox)sender), x.Message);
            }
        }

        private void txtBoxBcc_Leave(object sender, EventArgs e)
        {
            errorProvider1.SetError(((TextBox) sender), "");
            try
            {
                SetField("Bcc", txtBoxBcc.Text);
                loadMessage();
            }
            catch (Exception x)
            {
                errorProvider1.SetError(((TextBox)sender), x.Message);
            }
        }

        private void txtBoxSubject_Leave(object sender, EventArgs e)
        {
            errorProvider1.SetError(((TextBox) sender), "");
            try
            {
                SetField("Subject", txtBoxSubject.Text);
                loadMessage();
            }
            catch (Exception x)
            {
                errorProvider1.SetError(((TextBox)sender), x.Message);
            }
        }

        private void txtBoxBody_Leave(object sender, EventArgs e)
        {
            errorProvider1.SetError((TextBox) (sender), "");
            try
            {
                // Environment.NewLine is turned back into "\n", the reverse of loadMessage, so the
                // stored body does not gain extra line breaks over repeated edits.
                SetField("Body", txtBoxBody.Text.Replace(Environment.NewLine, "\n"));
                loadMessage();
            }
            catch (Exception x)
            {
                errorProvider1.SetError((TextBox)(sender), x.Message);
            }
        }
        #endregion
    }
}

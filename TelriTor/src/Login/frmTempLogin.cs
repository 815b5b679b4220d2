using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using TelriTor.Translation;

namespace TelriTor.Login
{
    /// <summary>
    /// Temporary service login: the form shows a code, the service desk answers with the response
    /// code that belongs to it; the answer is valid for 30 minutes after the code was made. The
    /// caller limits how long the login lasts.
    /// </summary>
    public partial class frmTempLogin : Form
    {
        private const int XORVALUE = 13041985;
        private static readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

        private int code;
        private DateTime codeGenerated;

        public frmTempLogin()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Interpreter.TranslateSubControls(this, this);
            generateCode();
        }

        private void generateCode()
        {
            byte[] bytes = new byte[4];
            do
            {
                rng.GetBytes(bytes);
                code = (int)(BitConverter.ToUInt32(bytes, 0) % 99999999u);
            } while (code == XORVALUE);
            codeGenerated = DateTime.Now;
            lblCode.Text = code.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            errorProvider1.Clear();
            int response;
            if (!int.TryParse(txtBoxResponse.Text, out response))
            {
                errorProvider1.SetError(txtBoxResponse, Interpreter.GetTranslation("txtErrorInResponse"));
                return;
            }
            if (codeGenerated.AddMinutes(30) < DateTime.Now)
            {
                errorProvider1.SetError(lblCode, Interpreter.GetTranslation("txtCodeExpired"));
                generateCode();
                return;
            }
            if ((code ^ XORVALUE) != response)
            {
                errorProvider1.SetError(txtBoxResponse, Interpreter.GetTranslation("txtWrongResponseCode"));
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

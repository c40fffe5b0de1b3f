/*
 * Shows the product ID and whether the copy is registered, both read from SettingsFile, and takes
 * a serial number. Pressing Register checks that the text without its dashes is a whole number
 * that fits a long. If it is, the text is written to the registry exactly as typed. The form never
 * changes SettingsFile, so the state it shows stays the same while it is open.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Register > Register: shows the product ID and the registration state, and stores a serial
    /// number that registration() checks at the next start
    /// </summary>
    public class RegistrationForm : Form
    {
        private Label labelProductID;
        private Label labelState;
        private Label label1;
        private TextBox SerialNumber;
        private Button buttonRegister;
        private Button buttonClose;

        public RegistrationForm()
        {
            InitializeComponent();
            labelProductID.Text = "Product ID: " + SettingsFile.REG_CODE;
            if (SettingsFile.IS_REGISTERED)
                labelState.Text = "This copy is registered. Serial number: " + SettingsFile.FULL_SERIAL_NUMBER;
            else
                labelState.Text = "This copy is not registered.";
        }

        private void InitializeComponent()
        {
            this.labelProductID = new Label();
            this.labelState = new Label();
            this.label1 = new Label();
            this.SerialNumber = new TextBox();
            this.buttonRegister = new Button();
            this.buttonClose = new Button();
            // 
            // labelProductID
            // 
            this.labelProductID.Location = new System.Drawing.Point(12, 12);
            this.labelProductID.Name = "labelProductID";
            this.labelProductID.Size = new System.Drawing.Size(360, 17);
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(12, 35);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(360, 30);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 15);
            this.label1.Text = "Serial number:";
            // 
            // SerialNumber
            // 
            this.SerialNumber.Location = new System.Drawing.Point(12, 88);
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.Size = new System.Drawing.Size(360, 20);
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(216, 118);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(75, 23);
            this.buttonRegister.Text = "Register";
            this.buttonRegister.Click += new EventHandler(this.buttonRegister_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(297, 118);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.Text = "Close";
            // 
            // RegistrationForm
            // 
            this.AcceptButton = this.buttonRegister;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(384, 153);
            this.Controls.Add(this.labelProductID);
            this.Controls.Add(this.labelState);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SerialNumber);
            this.Controls.Add(this.buttonRegister);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegistrationForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Register";
        }

        private void buttonRegister_Click(object sender, EventArgs e)
        {
            // registration() drops the dashes and reads the rest with Convert.ToInt64, so only
            // digits and dashes that make such a number are stored.
            long number;
            // NumberStyles.None allows digits only, with no sign, space or separator. So
            // "1234-5678" passes as 12345678, while "1234-56x8" fails, and so does "-" alone,
            // which is empty once the dash is removed.
            if (!long.TryParse(SerialNumber.Text.Replace("-", ""), NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                labelState.Text = "The serial number is not valid. Enter digits and dashes only.";
                return;
            }
            Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "SERIAL_NUMBER", SerialNumber.Text);
            labelState.Text = "The serial number is stored. It is checked at the next start.";
        }
    }
}

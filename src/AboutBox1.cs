/*
 * Shows a fixed-size dialog with the product name, the version and one line of text, all read at
 * run time. The public constructor takes the text from the assembly's description attribute.
 * Subclasses reuse the layout through the protected constructor with their own caption and text.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Help > About: the program's title, version and what it does
    /// </summary>
    public class AboutBox1 : Form
    {
        private Label labelProductName;
        private Label labelVersion;
        private Label labelDescription;
        private Button okButton;

        public AboutBox1()
            : this("About", ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(
                Assembly.GetExecutingAssembly(), typeof(AssemblyDescriptionAttribute))).Description)
        {
        }

        /// <summary>
        /// Shows the title and version with the given caption and line of text
        /// </summary>
        protected AboutBox1(string caption, string description)
        {
            InitializeComponent();
            this.Text = caption + " " + Application.ProductName;
            labelProductName.Text = Application.ProductName;
            labelVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            labelDescription.Text = description;
        }

        private void InitializeComponent()
        {
            this.labelProductName = new Label();
            this.labelVersion = new Label();
            this.labelDescription = new Label();
            this.okButton = new Button();
            // 
            // labelProductName
            // 
            this.labelProductName.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
            this.labelProductName.Location = new System.Drawing.Point(12, 12);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(330, 17);
            // 
            // labelVersion
            // 
            this.labelVersion.Location = new System.Drawing.Point(12, 35);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(330, 17);
            // 
            // labelDescription
            // 
            this.labelDescription.Location = new System.Drawing.Point(12, 58);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(330, 45);
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(267, 108);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            // 
            // AboutBox1
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(354, 143);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox1";
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}

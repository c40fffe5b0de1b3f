/*
 * Asks a yes/no question before quitting or before opening another data file; the two constructors
 * differ only in the question's text. Yes sets savechanges and closes with DialogResult.Yes. No or
 * Escape close with DialogResult.No and leave savechanges false.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Asks whether the unsaved changes should be saved. savechanges is true after Yes.
    /// </summary>
    public class SaveChanges : Form
    {
        public bool savechanges;

        private Label label1;
        private Button buttonYes;
        private Button buttonNo;

        /// <summary>
        /// Asked when the program is quitting
        /// </summary>
        public SaveChanges()
        {
            InitializeComponent();
            label1.Text = "Save the changes to the data file before quitting?";
        }

        /// <summary>
        /// Asked before another data file is opened
        /// </summary>
        public SaveChanges(bool openingFile)
        {
            InitializeComponent();
            label1.Text = "Save the changes to the data file before opening another one?";
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.buttonYes = new Button();
            this.buttonNo = new Button();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(330, 30);
            // 
            // buttonYes
            // 
            this.buttonYes.Location = new System.Drawing.Point(186, 55);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(75, 23);
            this.buttonYes.Text = "Yes";
            this.buttonYes.Click += new EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = DialogResult.No;
            this.buttonNo.Location = new System.Drawing.Point(267, 55);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(75, 23);
            this.buttonNo.Text = "No";
            // 
            // SaveChanges
            // 
            this.AcceptButton = this.buttonYes;
            this.CancelButton = this.buttonNo;
            this.ClientSize = new System.Drawing.Size(354, 90);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.buttonNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SaveChanges";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Save Changes";
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            savechanges = true;
            this.DialogResult = DialogResult.Yes;
        }
    }
}

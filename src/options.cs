/*
 * Edits the spreadsheet program path, shown from SettingsFile, and the table style and stakes
 * lists, loaded from form.ini in the working folder. OK splits each box into non-blank lines and
 * refuses to close if either list is empty. It then updates SettingsFile and the registry, and
 * rewrites form.ini as each header followed by its entries. Cancel closes without writing
 * anything.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Tools > Options: the path to the spreadsheet program, and the table styles and stakes kept
    /// in form.ini, one entry a line
    /// </summary>
    public class options : Form
    {
        private Label label1;
        private TextBox ExcelPath;
        private Label label2;
        private TextBox TableStyles;
        private Label label3;
        private TextBox TableStakes;
        private Button buttonOK;
        private Button buttonCancel;

        public options()
        {
            InitializeComponent();
            ExcelPath.Text = SettingsFile.ExcelPath;

            // form.ini holds a "#TABLESTYLE" and a "#TABLESTAKES" header, each followed by its
            // entries, as InitComboBoxes reads it.
            if (File.Exists("form.ini"))
            {
                // Lines before the first header have no box to go to and are dropped. A header
                // seen again switches back to its box, so one list's entries may be spread over
                // the file.
                TextBox list = null;
                foreach (string line in File.ReadAllLines("form.ini"))
                {
                    if (line == "#TABLESTYLE")
                        list = TableStyles;
                    else if (line == "#TABLESTAKES")
                        list = TableStakes;
                    else if (list != null)
                        list.AppendText(line + Environment.NewLine);
                }
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.ExcelPath = new TextBox();
            this.label2 = new Label();
            this.TableStyles = new TextBox();
            this.label3 = new Label();
            this.TableStakes = new TextBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 15);
            this.label1.Text = "Path to the spreadsheet program (Export to Excel):";
            // 
            // ExcelPath
            // 
            this.ExcelPath.Location = new System.Drawing.Point(12, 30);
            this.ExcelPath.Name = "ExcelPath";
            this.ExcelPath.Size = new System.Drawing.Size(360, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(175, 15);
            this.label2.Text = "Table styles, one a line:";
            // 
            // TableStyles
            // 
            this.TableStyles.AcceptsReturn = true;
            this.TableStyles.Location = new System.Drawing.Point(12, 78);
            this.TableStyles.Multiline = true;
            this.TableStyles.Name = "TableStyles";
            this.TableStyles.ScrollBars = ScrollBars.Vertical;
            this.TableStyles.Size = new System.Drawing.Size(175, 140);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(197, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(175, 15);
            this.label3.Text = "Table stakes, one a line:";
            // 
            // TableStakes
            // 
            this.TableStakes.AcceptsReturn = true;
            this.TableStakes.Location = new System.Drawing.Point(197, 78);
            this.TableStakes.Multiline = true;
            this.TableStakes.Name = "TableStakes";
            this.TableStakes.ScrollBars = ScrollBars.Vertical;
            this.TableStakes.Size = new System.Drawing.Size(175, 140);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(216, 228);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 228);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.Text = "Cancel";
            // 
            // options
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 263);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ExcelPath);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TableStyles);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TableStakes);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "options";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Options";
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Splitting on both line-end forms with empty entries removed drops blank lines, so
            // "Full Ring\r\nShort Handed\r\n" gives two entries.
            string[] styles = TableStyles.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            string[] stakes = TableStakes.Text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The main window selects the first entry of each list, so neither may be empty.
            if (styles.Length == 0 || stakes.Length == 0)
            {
                MessageBox.Show("Enter at least one table style and one table stakes entry.", "Options");
                return;
            }

            // An empty path is kept as no path, since the main window makes a FileInfo of it.
            SettingsFile.ExcelPath = ExcelPath.Text == "" ? null : ExcelPath.Text;
            // The registry keeps the text as typed, an empty path included.
            Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "ExcelPath", ExcelPath.Text);

            // StreamWriter replaces form.ini, so entries removed from a box are gone from the
            // file.
            TextWriter writer = new StreamWriter("form.ini");
            writer.WriteLine("#TABLESTYLE");
            foreach (string style in styles)
                writer.WriteLine(style);
            writer.WriteLine("#TABLESTAKES");
            foreach (string stake in stakes)
                writer.WriteLine(stake);
            writer.Close();

            this.DialogResult = DialogResult.OK;
        }
    }
}

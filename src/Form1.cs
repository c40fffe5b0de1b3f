/*
 * Keeps a list of poker sessions as tab-separated rows in listBox1, which is the only place
 * session data lives while the program runs. Rows come from a .ptd file, from the input fields
 * through ImportData, or back from the undo buffer, and they are written out by WriteDatafile and
 * by the Save As and New Data File handlers. Each figure shown is taken from the row text again
 * through Global_Functions.Parse_String, so totals, filters, sorts and graphs all follow the rows.
 * Startup runs registryCheck, then InitComboBoxes (which runs registration and fills the pickers
 * from form.ini), then ReadDatafile, registrationProtect, CalculateCummulative and DrawGraphType.
 * Filters and sorts work by changing the list's selection or order, and the selection-changed
 * handler then refreshes the session figures and the ZedGraph pane.
 */
#region Using Statements
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using System.IO;
using System.Diagnostics;
using ZedGraph;
using Microsoft.Win32;
#endregion

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Main window for recording, filtering, sorting and graphing sessions
    /// </summary>
    public partial class Form1 : Form
    {
        #region Variables
        /// <summary>
        /// Used as the modulus in registration, both for a newly generated product id and for the
        /// serial it is checked against.
        /// </summary>
        uint MAGIC_NUMBER = 3141592653;         // For decoding registration key
        /// <summary>
        /// Shared row parser. Each Parse_String call overwrites its m_ fields, so every method that
        /// reads them parses the row it needs right before. Reading fields after another method has
        /// parsed a different row would mix the two rows.
        /// </summary>
        Global_Functions GF = new Global_Functions();

        /// <summary>
        /// Excel executable used by runExcel. It is set from the registry at startup or after the
        /// Options dialog, and only when the stored path exists on disk.
        /// </summary>
        FileInfo ExcelEXE;
        /// <summary>
        /// Current data file. Its name also forms the window title, and the Excel export opens it.
        /// </summary>
        FileInfo FileData;
        /// <summary>
        /// Undo buffer of deleted row strings. It keeps growing across several deletes and is
        /// emptied in one go by Undo.
        /// </summary>
        ArrayList UndoString = new ArrayList();
        /// <summary>
        /// Point arrays for the graph. Each Get...XYValues call replaces them, and the Draw methods
        /// that follow read them.
        /// </summary>
        private DataPoints DP;
        /// <summary>
        /// Graph1's pane. It is captured in InitComboBoxes before GraphView gets its first
        /// selection, because that selection already triggers a redraw.
        /// </summary>
        private GraphPane myPane;
        /// <summary>
        /// Mirrors GraphView.SelectedIndex. The values 0 to 5 follow the order in which the graph
        /// names are added in InitComboBoxes.
        /// </summary>
        private int graphType;

        /// <summary>
        /// Set by import and delete, and cleared after a successful write. It decides whether
        /// closing, or opening another file, first offers to save.
        /// </summary>
        private bool SaveChangesNeeded;
        /// <summary>
        /// Guards handleCloseEvent against running twice.
        /// </summary>
        private bool closing;
        #endregion

        #region Constructors
        /// <summary>
        /// Default Constructor
        /// </summary>
        public Form1()
        {
            // Builds the controls and wires every event handler. All data loading happens later,
            // in Form1_Load.
            InitializeComponent();
        }
        #endregion

        #region Events
        /* ******************************************************************** */
        /* **								Events							  ** */
        /* ********************************************************************	*/
        /// <summary>
        /// Called immediately after the main form is loaded.  Uses for loading registry and other files
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Runs first so the PRODUCT-ID value exists before registration reads it with
            // ToString.
            registryCheck();

            // Sets FileData from the registry or to the default file, loads the pickers, and
            // decides IS_REGISTERED, which ReadDatafile needs for its 15-row cap.
            InitComboBoxes();

            if (FileData != null)
                ReadDatafile();

            // When the chosen data file is not on disk, the title shows only the program name
            // instead of a file name.
            if (FileData.Exists == false)
                this.Text = "Poker Tracker";

            // Enables or disables import according to how many rows were just loaded.
            registrationProtect();

            // The graph drawn during InitComboBoxes saw an empty list, so totals and graph are
            // computed again here for the loaded rows.
            CalculateCummulative();

            DrawGraphType();

        }

       
        /// <summary>
        /// On disposal we need to do any final cleanup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Disposed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Intercept the close event when the user clicks the close button, ctrl-F4, alt-F4,
        /// or File-->Exit.  We only want to quit when the user has elected.  Give the user
        /// a change to save the changes
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // Routes the window close through the same save prompt as File > Quit.
            handleCloseEvent();
        }
        #endregion

        #region Unsed Events
        /* ******************************************************************** */
        /* ***************************** Unused Forms Events	**************** */
        /* ********************************************************************	*/
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Runs on every selection change, including those made in code by the filters, the sorts
        /// and the Last 10 view. Each assignment to SelectedIndex therefore recomputes these
        /// figures and redraws the graph.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

            // SelectedIndex is -1 only when nothing at all is selected.
            if (listBox1.SelectedIndex != -1)
            {
                // Delete works on any selection, but editing needs exactly one selected row.
                deleteToolStripMenuItem.Enabled = button_delete.Enabled = true;
                if (listBox1.SelectedItems.Count == 1)
                    editToolStripMenuItem1.Enabled = true;
                else
                    editToolStripMenuItem1.Enabled = false;

                float SDollersPerHand = 0;
                float SDollersPerHour = 0;
                float SHandsPerHour = 0;

                float totalHours = 0;
                float totalDollars = 0;
                float totalHands = 0;

                // The selection is summed before dividing, so the rates are weighted by hands and
                // minutes rather than averaged per session.
                foreach (string s in listBox1.SelectedItems)
                {
                    // A fresh parser keeps these reads apart from the shared GF instance.
                    Global_Functions GFs = new Global_Functions();
                    GFs.Parse_String(s);

                    totalDollars += (float)Convert.ToDouble(GFs.m_Profit);
                    totalHands += (float)Convert.ToDouble(GFs.m_HandsPlayed);
                    totalHours += (float)Convert.ToDouble(GFs.m_TimePlayed);
                }

                    // TimePlayed is in minutes, so the factor 60 turns a per-minute rate into a
                    // per-hour rate. Example: rows of $50, 100 hands, 120 minutes and -$10, 60
                    // hands, 60 minutes give $40, 160 hands and 180 minutes. That is $0.25 per
                    // hand, 60*40/180 = $13.33 per hour and 60*160/180 = 53.33 hands per hour.
                    SDollersPerHand += (totalDollars / totalHands);
                    SDollersPerHour += (60 * (totalDollars / totalHours));
                    SHandsPerHour += (60 * (totalHands / totalHours));

                    Ses_Dol_per_Hand.Text = SDollersPerHand.ToString("$0.00");
                    Ses_Dol_per_Hour.Text = SDollersPerHour.ToString("$0.00");
                    Ses_Hands_Per_Hour.Text = SHandsPerHour.ToString("0.00");
            }
            else
            {
                // Blank boxes show that no session is selected.
                Ses_Dol_per_Hand.Text = "";
                Ses_Dol_per_Hour.Text = "";
                Ses_Hands_Per_Hour.Text = "";
                deleteToolStripMenuItem.Enabled = button_delete.Enabled = false;
            }
           // Redrawn in both branches, because the selected-session graph types fall back to all
           // rows when the selection empties.
           DrawGraphType();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // ImportData re-sorts the list and updates the totals itself. The limit check comes
            // after it so that it counts the new row.
            ImportData();
            registrationProtect();//check to see if they onlyare registering 15 sessions
        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            // DeleteData keeps the removed rows for Undo. The limit check follows so that import
            // can be enabled again once the list drops below 15 rows.
            DeleteData();
            registrationProtect();
        }

        private void Graph1_Load(object sender, EventArgs e)
        {

        }

        //Event changes the Graph type
        private void GraphView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored in graphType so redraws started by other handlers use the same view.
            graphType = GraphView.SelectedIndex;
            // The all-sessions and rates-only views ignore filters, so the filter controls and the
            // selection are reset. clearAllSelectionBoxes fires the filter handlers, which is why
            // the selection is cleared after it.
            if (GraphView.SelectedIndex == 0 || GraphView.SelectedIndex == 1 || GraphView.SelectedIndex == 5)
            {
                clearAllSelectionBoxes();
                listBox1.SelectedIndex = -1;
            }

            if (GraphView.SelectedIndex == 4)//last 10 only
            {
                listBox1.SelectedIndex = -1;
                // On this MultiExtended list, setting SelectedIndex adds a row to the selection,
                // while -1 clears it. The loop walks back from the last row and stops after 10
                // rows or at the top. With 25 rows it selects indices 24 down to 15; with 4 rows
                // it selects all 4.
                for (int i = 10, j = listBox1.Items.Count - 1; j >= 0 && i != 0; i--, j--)
                    listBox1.SelectedIndex = j;                
            }
            DrawGraphType();
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stakes filter. A non-blank choice first resets the other three filters. Those resets
            // fire their own handlers and change the selection, so the selection is rebuilt
            // afterwards.
            if (comboBox1.SelectedIndex != 0)
            {
                comboBox5.SelectedIndex = 0;
                comboBox2.SelectedIndex = 0;
                textBox4.Text = "";
            }

            // Index 0 is the blank entry, which matches only rows whose stakes column is empty.
            string selectedtablestakes = comboBox1.Items[comboBox1.SelectedIndex].ToString();
            
            // -1 clears the whole selection; each later assignment adds one matching row.
            listBox1.SelectedIndex = -1;//unselect all
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                // Exact, case-sensitive match on the stakes column.
                GF.Parse_String(listBox1.Items[i].ToString());
                if (GF.m_TableStakes == selectedtablestakes)
                    listBox1.SelectedIndex = i;
            }
        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same scheme as the stakes filter, applied to the table style column.
            if (comboBox2.SelectedIndex != 0)
            {
                comboBox5.SelectedIndex = 0;
                comboBox1.SelectedIndex = 0;
                textBox4.Text = "";
            }
            
            string selectedtablestyle = comboBox2.Items[comboBox2.SelectedIndex].ToString();

            listBox1.SelectedIndex = -1;//unselect all
            for (int i = 0; i < listBox1.Items.Count; i++)
            {
                GF.Parse_String(listBox1.Items[i].ToString());
                if (GF.m_TableStyle == selectedtablestyle)
                    listBox1.SelectedIndex = i;
            }
        }

        private void textBox4_TextChanged(object sender, EventArgs e)
        {
            // Notes filter. Any text resets the three combo filters first; empty text just clears
            // the selection.
            if (textBox4.Text != "")
            {
                comboBox5.SelectedIndex = 0;
                comboBox2.SelectedIndex = 0;
                comboBox1.SelectedIndex = 0;
            }
            
            if (textBox4.Text.Length != 0)
            {
                string nt = textBox4.Text;
                listBox1.SelectedIndex = -1;//unselect all
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    GF.Parse_String(listBox1.Items[i].ToString());
                    // String.Contains compares ordinally and is case-sensitive, so "Bluff" does
                    // not match "bluff".
                    if (GF.m_Notes.Contains(nt))
                        listBox1.SelectedIndex = i;
                }
            }
            else
                listBox1.SelectedIndex = -1;//unselect all
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Result filter. Index 1 selects rows with a profit of zero or more, and index 2 rows
            // with zero or less, so break-even rows appear under both.
            if (comboBox5.SelectedIndex != 0)
            {
                comboBox2.SelectedIndex = 0;
                comboBox1.SelectedIndex = 0;
                textBox4.Text = "";
            }

            listBox1.SelectedIndex = -1;//unselect all
            if (comboBox5.SelectedIndex == 0)
                listBox1.SelectedIndex = -1;

            if (comboBox5.SelectedIndex == 1 || comboBox5.SelectedIndex == 2)
            {
                for (int i = 0; i < listBox1.Items.Count; i++)
                {
                    GF.Parse_String(listBox1.Items[i].ToString());
                    if (Convert.ToDouble(GF.m_Profit) >= 0 && comboBox5.SelectedIndex == 1)
                        listBox1.SelectedIndex = i;
                    else if (comboBox5.SelectedIndex == 2 && Convert.ToDouble(GF.m_Profit) <= 0)
                        listBox1.SelectedIndex = i;
                }
            }
        }

        private void SortData_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Indices follow the order in which the sort names are added in InitComboBoxes. Each
            // sort method rebuilds the list and redraws. The filters are reset afterwards because
            // sorting clears the selection, and a filter choice left showing would no longer match
            // it.
            if (SortData.SelectedIndex == 0)//is sort by date ascending
                SortByDate(true);
            if (SortData.SelectedIndex == 1)//is sort by date decending
                SortByDate(false);
            if (SortData.SelectedIndex == 2)//is sort by Profit ascending
                SortByProfit(true);
            if (SortData.SelectedIndex == 3)//is sort by Profit decendind
                SortByProfit(false);
            if (SortData.SelectedIndex == 4)//is sort by Time played ascending
                SortByTimePlayed(true);
            if (SortData.SelectedIndex == 5)//is sort by Time played decending
                SortByTimePlayed(false);
            if (SortData.SelectedIndex == 6)//is sort by hands played ascending
                SortByHandsPlayed(true);
            if (SortData.SelectedIndex == 7)//is sort by hands played decending
                SortByHandsPlayed(false);
            if (SortData.SelectedIndex == 8)
                SortByDollarsPerHour(true);
            if (SortData.SelectedIndex == 9)
                SortByDollarsPerHour(false);
            if (SortData.SelectedIndex == 10)
                SortByDollarsPerHand(true);
            if (SortData.SelectedIndex == 11)
                SortByDollarsPerHand(false);
            if (SortData.SelectedIndex == 12)
                SortByHandsPerHour(true);
            if (SortData.SelectedIndex == 13)
                SortByHandsPerHour(false);

            comboBox5.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            comboBox1.SelectedIndex = 0;
            textBox4.Text = "";
        }

        private void DollarsPerHour_CheckedChanged(object sender, EventArgs e)
        {
            // Each rate check box only toggles a curve, so a full redraw rebuilds the pane.
            DrawGraphType();
        }

        private void DollarsPerHand_CheckedChanged(object sender, EventArgs e)
        {
            DrawGraphType();
        }

        private void HandsPerHour_CheckedChanged(object sender, EventArgs e)
        {
            DrawGraphType();
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restored rows are appended to the end of the list, not put back in their old places.
            // They come back in buffered order, which for a single delete means the last selected
            // row comes first.
            while (UndoString.Count != 0)
            {
                listBox1.Items.Add(UndoString[0].ToString());
                UndoString.RemoveAt(0);
            }
            // The buffer is empty now, so Undo stays off until the next delete.
            undoToolStripMenuItem.Enabled = false;
            // Restoring rows can reach the 15-row limit, so the limit, the totals and the graph
            // are all refreshed.
            registrationProtect();
            CalculateCummulative();
            DrawGraphType();
        }

        private void editToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Editing takes the row out of the list and loads it into the input fields. The row
            // returns only when the user imports again, so until then it is missing from the list
            // and from any save.
            if (listBox1.SelectedItems.Count == 1)
            {
                string EditString = listBox1.SelectedItem.ToString();
                // Removing the row before loading it means a re-import adds the edited row rather
                // than a second copy.
                listBox1.Items.RemoveAt(listBox1.SelectedIndex);

                GF.Parse_String(EditString);

                textBox3.Text = GF.m_HandsPlayed;
                textBox1.Text = GF.m_Notes;
                WonLost.Text = GF.m_Profit;
                textBox2.Text = GF.m_TimePlayed;

                // Starts at -1 so that a value absent from the list shows up as an index still at
                // -1 after the search.
                comboBox4.SelectedIndex = -1;
                //check to see if the table stakes exist
                for (int i = 0; i < comboBox4.Items.Count; i++)
                {
                    if (comboBox4.Items[i].ToString() == GF.m_TableStakes)
                    {
                        comboBox4.SelectedIndex = i;
                        break;
                    }
                }
                if (comboBox4.SelectedIndex == -1)//table stakes werent found in the combo box
                {
                    //Add it to combo box so it wont get lost while editing (But it wont be saved permenantly)
                    comboBox4.SelectedIndex = comboBox4.Items.Add(GF.m_TableStakes);
                }

                comboBox3.SelectedIndex = -1;
                for (int i = 0; i < comboBox3.Items.Count; i++)
                {
                    if (comboBox3.Items[i].ToString() == GF.m_TableStyle)
                    {
                        comboBox3.SelectedIndex = i;
                        break;
                    }
                }
                if (comboBox3.SelectedIndex == -1)//tablestyle wasnt found in the combo box
                {
                    //Add it to combo box so it wont get lost while editing (But it wont be saved permenantly)
                    comboBox3.SelectedIndex = comboBox3.Items.Add(GF.m_TableStyle );
                }

                // PullDate turns the row's date text back into a DateTime for the picker.
                dateTimePicker1.Value = GF.PullDate(GF.m_Date);

                // ImportData sets the label back to IMPORT.
                button1.Text = "RE-IMPORT";
                // Removing the row may bring the count under 15 and enable import again.
                registrationProtect();
            }
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteData();
            registrationProtect();
        }

        private void importToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ImportData();
            registrationProtect();
        }

        private void quitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Quit and the window's close button share handleCloseEvent.
            handleCloseEvent();
        }

        private void aboutPokerTrackerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox1 sf = new AboutBox1();
            sf.ShowDialog();

        }

        private void saveChangesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag stays set when the file could not be written.
            SaveChangesNeeded = !WriteDatafile();
            this.Text = FileData.Name + " - Poker Tracker";
        }

        private void exportToExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            runExcel();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Options dialog may change SettingsFile.ExcelPath and form.ini, so both are read
            // again after it closes.
            options op = new options();
            op.ShowDialog();

            // Export stays enabled only while the Excel path points to an existing file.
            if (SettingsFile.ExcelPath != null)
            {
                ExcelEXE = new FileInfo(SettingsFile.ExcelPath);
                if (ExcelEXE.Exists == false)
                    exportToExcelToolStripMenuItem.Enabled = false;
                if (ExcelEXE.Exists == true)
                    exportToExcelToolStripMenuItem.Enabled = true;
            }
            // Reloads the style and stakes lists from form.ini.
            reFillComboBoxes();
        }

        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }


        private void openDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing FileName first means an empty name after ShowDialog reliably signals
            // Cancel.
            openFileDialog1.FileName = ""; // clear out it could have been already used.
            openFileDialog1.Filter = "PTD files (*.ptd)|*.ptd";
            openFileDialog1.ShowDialog();
            if (openFileDialog1.FileName != "")
            {
                // Unsaved rows are offered for saving before the list is replaced.
                if (SaveChangesNeeded)
                {
                    SaveChanges svc = new SaveChanges(true);
                    svc.ShowDialog();
                    // A failed save keeps the current rows instead of replacing them.
                    if (svc.savechanges && !WriteDatafile())
                        return;
                    SaveChangesNeeded = false;
                }

                //clear out the data from the list to import the new lists
                listBox1.Items.Clear();
                //set the new datafile
                SettingsFile.DataFilePath = openFileDialog1.FileName;
                // ReadDatafile appends rows, which is why the list was emptied above. The path
                // goes to FileData here and to the registry next, so the same file opens at the
                // next start.
                FileData = new FileInfo(openFileDialog1.FileName);
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "DataPath", SettingsFile.DataFilePath);
                //import them into listall
                ReadDatafile();



            }
            // The import limit, totals and graph are checked again even after a cancel. That is
            // harmless, because the list is unchanged then.
            registrationProtect();
            CalculateCummulative();
            DrawGraphType();
            this.Text = FileData.Name + " - Poker Tracker";
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {

        }

        private void newDataFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // check to see if there are unsaved changes
            // write the changes
            if (SaveChangesNeeded)
            {
                // Pending changes are written to the current file before it is replaced. A failed
                // save keeps the current rows.
                if (!WriteDatafile())
                    return;
                SaveChangesNeeded = false;
            }

            // make a new datafile
            setNewFolder();
            // A cancelled dialog keeps the current file and its rows.
            if (saveFileDialog1.FileName == "")
                return;
            // clear out all tables
            listBox1.Items.Clear();

            // The list was cleared just before, so this writes an empty file at the chosen path.
            // A file that cannot be written is reported, and the empty list stays open.
            try
            {
                TextWriter writer = new StreamWriter(FileData.FullName);
                int count = listBox1.Items.Count;
                for (int i = 0; i < count; ++i)
                {
                    writer.WriteLine(listBox1.Items[i].ToString());
                }
                // write a blank datafile.
                writer.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("The data file could not be saved.\n" + ex.Message, "Poker Tracker");
            }


            // An empty list enables import again and sets the totals to zero.
            registrationProtect();
            CalculateCummulative();
            DrawGraphType();
            this.Text = FileData.Name + " - Poker Tracker";
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty name after the dialog means Cancel, and then nothing changes.
            saveFileDialog1.FileName = ""; // clear out the file buffer.
            saveFileDialog1.Filter = "PTD files (*.ptd)|*.ptd";
            saveFileDialog1.ShowDialog();

            if (saveFileDialog1.FileName != "")
            {
                // The current rows are written to the new path, which also becomes the file
                // reopened at the next start.
                SettingsFile.DataFilePath = saveFileDialog1.FileName;
                FileData = new FileInfo(saveFileDialog1.FileName);
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "DataPath", SettingsFile.DataFilePath);

                // A file that cannot be written is reported, and the rows stay unsaved.
                try
                {
                    TextWriter writer = new StreamWriter(FileData.FullName);
                    int count = listBox1.Items.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        writer.WriteLine(listBox1.Items[i].ToString());
                    }
                    writer.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("The data file could not be saved.\n" + ex.Message, "Poker Tracker");
                    return;
                }

                SaveChangesNeeded = false;
                this.Text = FileData.Name + " - Poker Tracker";
            }
        }

        private void registerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Nothing here reads the registration state again; registration runs only from
            // InitComboBoxes at startup.
            RegistrationForm rf = new RegistrationForm();
            rf.ShowDialog();
        }

        private void helpMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens help.pdf from the working directory through the shell's file association.
                Process.Start("help.pdf");
            }
            catch
            {
                //no big deal if the help file cannot be opened
            }
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox3 updates = new AboutBox3();
            updates.ShowDialog();
            
        }

        private void Form1_Load_1(object sender, EventArgs e)
        {

        }
       


        /// <summary>
        /// Function inits combo boxes with the TableStyle and TableStakes entries
        /// from the file form.ini
        /// </summary>
        #region Methods
        /* ******************************************************************** */
        /* ******************************* Methods **************************** */
        /* ********************************************************************	*/
        private void InitComboBoxes()
        {
            // registration runs first so that IS_REGISTERED is known before anything counts rows.
            registration();
            //take care of Registry stuff
            string tmpExcelPath = Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "ExcelPath", ""));
            // The Excel export is offered only when the stored path exists.
            if (tmpExcelPath != "" && File.Exists(tmpExcelPath))
            {
                exportToExcelToolStripMenuItem.Enabled = true;
                ExcelEXE = new FileInfo(tmpExcelPath);
                SettingsFile.ExcelPath = ExcelEXE.FullName;
            }
            else
            {
                exportToExcelToolStripMenuItem.Enabled = false;
            }
            // Convert.ToString turns a null from a missing key into an empty string.
            string tmpDataPath = Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "DataPath", ""));

            if (tmpDataPath != "")
            {
                FileData = new FileInfo(tmpDataPath);
                SettingsFile.DataFilePath = FileData.FullName;
            }
            else //default data file in the user's documents
            {
                // Without a stored path, the default is myFirst.ptd in the user's documents
                // folder. It is not created here, so Form1_Load treats it as missing.
                string newfile = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\myFirst.ptd";
                FileData = new FileInfo(newfile);
                SettingsFile.DataFilePath = FileData.FullName;
            }

            ExcelError.Visible = false;

            SaveChangesNeeded = false;
            editToolStripMenuItem1.Enabled = false;
            undoToolStripMenuItem.Enabled = false;
            deleteToolStripMenuItem.Enabled = false;

            //initialize graph from data file
            myPane = Graph1.GraphPane;
            myPane.Chart.Fill = new Fill(Color.Gray, Color.Black, 45.0f);
            myPane.Fill = new Fill(Color.White, Color.FromArgb(220, 220, 255), 225f);

            // create the form.ini file with default entries if it doesnt exist,
            // then read it into the combo boxes

            TextReader reader;
            // form.ini is looked up relative to the working directory.
            FileInfo file = new FileInfo("form.ini");

            if (file.Exists == false)
            {
                // A missing form.ini is written with four table styles and one stakes entry before
                // it is read.
                TextWriter writer = new StreamWriter("form.ini");
                writer.WriteLine("#TABLESTYLE");
                writer.WriteLine("Loose/Agressive");
                writer.WriteLine("Loose/Passive");
                writer.WriteLine("Tight/Agressive");
                writer.WriteLine("Tight/Passive");
                writer.WriteLine("#TABLESTAKES");
                writer.WriteLine("1/2 No Limit");
                writer.Close();
            }

            reader = new StreamReader(file.FullName);


            string temp;
            string type = "";

            // Index 0 of each filter list is a blank entry, which the filter handlers treat as no
            // filter.
            comboBox1.Items.Add("");
            comboBox2.Items.Add("");

            // A header line switches the section, and the line after it is read in the same pass
            // so it is added right away. Lines before the first header fall into case "" and are
            // skipped.
            while ((temp = reader.ReadLine()) != null)
            {
                if (temp == "#TABLESTYLE")
                {
                    type = "TABLESTYLE";
                    temp = reader.ReadLine();
                }
                if (temp == "#TABLESTAKES")
                {
                    type = "TABLESTAKES";
                    temp = reader.ReadLine();
                }
                switch (type)
                {
                    case "":
                        break;
                    case "TABLESTYLE":
                        {
                            comboBox2.Items.Add(temp);
                            comboBox3.Items.Add(temp);
                        } break;
                    case "TABLESTAKES":
                        {
                            comboBox1.Items.Add(temp);
                            comboBox4.Items.Add(temp);
                        } break;
                }
            }

            reader.Close();

            // The input pickers start on their first entry. ImportData needs this because it
            // indexes Items with SelectedIndex.
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
            textBox2.Text = "0";
            WonLost.Text = "0";
            button_delete.Enabled = false;
            ImputErrorWarning.Visible = false;

            comboBox5.Items.Add("");
            comboBox5.Items.Add("+$");
            comboBox5.Items.Add("-$");

            //Graph Types
            GraphView.Items.Add("All Sessions [Bar]");
            GraphView.Items.Add("All Running Profit Loss [Line]");
            GraphView.Items.Add("Selected Sessions [Bar]");
            GraphView.Items.Add("Selected Running Profit Loss [Line]");
            GraphView.Items.Add("Last 10 Sessions [Bar]");
            GraphView.Items.Add("Only Show Hnd/Hr $/Hnd $/Hr");
            // This assignment fires GraphView_SelectedIndexChanged, which draws with the myPane
            // set above and the list that is still empty.
            GraphView.SelectedIndex = 3;

            //Sorting Types
            SortData.Items.Add("Sort By Date [Ascending]");
            SortData.Items.Add("Sort By Date [Decending]");
            SortData.Items.Add("Sort By Profit [Ascending]");
            SortData.Items.Add("Sort By Profit [Decending]");
            SortData.Items.Add("Sort By Time [Ascending]");
            SortData.Items.Add("Sort By Time [Decending]");
            SortData.Items.Add("Sort By Hands Played [Ascending]");
            SortData.Items.Add("Sort By Hands Played [Decending]");
            SortData.Items.Add("Sort By $/Hr [Ascending]");
            SortData.Items.Add("Sort By $/Hr [Decending]");
            SortData.Items.Add("Sort By $/Hand [Ascending]");
            SortData.Items.Add("Sort By $/Hand [Decending]");
            SortData.Items.Add("Sort By Hand/Hr [Ascending]");
            SortData.Items.Add("Sort By Hand/Hr[Decending]");
            // Setting index 0 fires the sort handler on the empty list, which also resets the
            // filters; the next lines set them explicitly as well.
            SortData.SelectedIndex = 0;
            comboBox1.SelectedIndex = 0;
            comboBox5.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            textBox4.Text = "";

            this.Text = FileData.Name + " - Poker Tracker";
        }

        /// <summary>
        /// The function will check to make sure all 3 keys
        /// are in the postions in the registry
        /// if they are then we are done
        /// if the key is not there then we should handle the exception by making a new 
        /// key in that slot set its value to ""
        /// </summary>
        private void registryCheck()
        {
            // Registry.GetValue returns null when the key itself does not exist, and returns the
            // given default when only the value is missing. SetValue creates the key as needed and
            // stores an empty value.
            try
            {
                if (Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "ExcelPath", "") == null)//try to catch if not in registry
                    throw (new Exception("no key"));//throw the exception if not in registry
            }
            catch// register the key at that unique path
            {
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "ExcelPath", "");
            }

            try
            {
                if (Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "DataPath", "") == null)//try to catch if not in registry
                    throw (new Exception("no key"));//throw the exception if not in registry
            }
            catch// register the key at that unique path
            {
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "DataPath", "");
            }

            try
            {
                if (Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "PRODUCT-ID", "") == null)//try to catch if not in registry
                    throw (new Exception("no key"));//throw the exception if not in registry
            }
            catch// register the key at that unique path
            {
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "PRODUCT-ID", "");
            }

            try
            {
                if (Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "ExcelPath", "") == null)//try to catch if not in registry
                    throw (new Exception("no key"));//throw the exception if not in registry
            }
            catch// register the key at that unique path
            {
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "ExcelPath", "");
            }
        }

        /// <summary>
        /// Asks for a new data file path and, unless cancelled, makes it current in FileData,
        /// SettingsFile and the registry. It does not write the file.
        /// </summary>
        private void setNewFolder()
        {
            //get the new path
            saveFileDialog1.FileName = ""; // clear out the file buffer.
            saveFileDialog1.Filter = "PTD files (*.ptd)|*.ptd";
            saveFileDialog1.ShowDialog();

            // A cancelled dialog leaves FileData unchanged, so WriteDatafile writes to the previous
            // path and New Data File stops.
            if (saveFileDialog1.FileName != "")
            {
                SettingsFile.DataFilePath = saveFileDialog1.FileName;
                FileData = new FileInfo(saveFileDialog1.FileName);
                //sets the datafile name in the registry
                Microsoft.Win32.Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "DataPath", SettingsFile.DataFilePath);
            }
        }

        /// <summary>
        /// This funcion takes the times/prices/hands for the session in the listbox
        /// and computes the dollars/per hour
        /// </summary>
        private void CalculateCummulative()
        {
            // Totals cover every row in the list, not just the selection.
            int dataCount = listBox1.Items.Count;
            Global_Functions GFx = new Global_Functions();
            float Cum_Dol_per_Hand_loc = 0;
            float Cum_Dol_per_Hour_loc = 0;
            float Cum_Hands_Per_Hour_loc = 0;

            float totalDollars = 0;
            float totalHours = 0;
            float totalHands = 0;
            for (int i = 0; i < dataCount; i++)
            {
                // parse the row into GFx's fields
                GFx.Parse_String(listBox1.Items[i].ToString());

                // Each value must be a whole number from -32768 to 32767, the same range that
                // ImportData accepts.
                totalHands += Convert.ToInt16(GFx.m_HandsPlayed);
                totalDollars += Convert.ToInt16(GFx.m_Profit);
                // Minutes become hours here, so the rates below need no factor 60. Example: rows
                // of $50, 100 hands, 120 minutes and -$10, 60 hands, 60 minutes give $40, 160
                // hands and 3 hours, which is $0.25 per hand, $13.33 per hour and 53.33 hands per
                // hour.
                totalHours += Convert.ToInt16(GFx.m_TimePlayed) / 60.0f;
            }

            // An empty list leaves the rates at zero instead of 0 / 0.
            if (dataCount > 0)
            {
                Cum_Dol_per_Hand_loc /= dataCount;
                Cum_Dol_per_Hour_loc /= dataCount;
                Cum_Hands_Per_Hour_loc /= dataCount;

                // The rates come from the totals, so each session is weighted by its hands or
                // hours.
                Cum_Dol_per_Hand_loc += (totalDollars / totalHands);
                Cum_Dol_per_Hour_loc += (totalDollars / totalHours);
                Cum_Hands_Per_Hour_loc += (totalHands / totalHours);
            }

            Cum_Hands_Per_Hour.Text = Cum_Hands_Per_Hour_loc.ToString("0.00");
            Cum_Dol_per_Hour.Text = Cum_Dol_per_Hour_loc.ToString("$0.00");
            Cum_Dol_per_Hand.Text = Cum_Dol_per_Hand_loc.ToString("$0.00");
            // TotalDollars and TotalHours show the raw sums.
            TotalDollars.Text = totalDollars.ToString("$0.00");
            TotalHours.Text = totalHours.ToString("0.00");
        }

        /// <summary>
        /// This function will open the datafile and read it into a listbox data structure
        /// </summary>
        private void ReadDatafile()
        {
            // A missing file leaves the list as it is.
            if (File.Exists(FileData.FullName))
            {
                TextReader reader = new StreamReader(FileData.FullName);
                string input;

                // Each line becomes one row exactly as read; its format is not checked here.
                while ((input = reader.ReadLine()) != null)
                {
                    listBox1.Items.Add(input);
                }

                reader.Close();

                if (SettingsFile.IS_REGISTERED == false)
                {
                    // When unregistered, rows are dropped from the top until 15 remain, so with 20
                    // lines the first 5 are discarded.
                    while (listBox1.Items.Count > 15)
                        listBox1.Items.RemoveAt(0);
                }

            }
        }

        /// <summary>
        /// This function will write the data from the listbox to a datafile
        /// and returns false, after telling the user, when the file could not be written
        /// </summary>
        private bool WriteDatafile()
        {
            try
            {
                // FileInfo.Exists reports the state at the time FileData was created or last
                // refreshed. When the file is not there, setNewFolder first asks for a path.
                if (FileData.Exists)
                {
                    // StreamWriter overwrites the file with one line per row in list order, so the
                    // file follows the current sort.
                    TextWriter writer = new StreamWriter(FileData.FullName);
                    int count = listBox1.Items.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        writer.WriteLine(listBox1.Items[i].ToString());
                    }
                    writer.Close();
                }
                else
                {
                    setNewFolder();
                    TextWriter writer = new StreamWriter(FileData.FullName);
                    int count = listBox1.Items.Count;
                    for (int i = 0; i < count; ++i)
                    {
                        writer.WriteLine(listBox1.Items[i].ToString());
                    }
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the dialog or the writer land here. Callers use false to keep
                // SaveChangesNeeded set or to stop before replacing the list.
                MessageBox.Show("The data file could not be saved.\n" + ex.Message, "Poker Tracker");
                return false;
            }
            return true;
        }

        /// <summary>
        /// This function will grab whatever is selected in the listbox 
        /// and add it to the "undo buffer" and remove the entries from the 
        /// listbox
        /// </summary>
        private void DeleteData()
        {
            // SelectedIndices is live, so it shrinks as rows are removed.
            ListBox.SelectedIndexCollection selectedIndices = listBox1.SelectedIndices;

            if (listBox1.SelectedIndices.Count > 0)
            {
                // Going from the last selected index down keeps the lower indices valid: removing
                // row 7 does not move rows 2 or 5.
                for (int i = selectedIndices.Count - 1; i >= 0; i--)
                {
                    // Each row is buffered before it is removed. The buffer still holds rows from
                    // earlier deletes until Undo runs.
                    UndoString.Add(listBox1.Items[selectedIndices[i]].ToString());
                    listBox1.Items.RemoveAt(selectedIndices[i]);
                }
            }
            undoToolStripMenuItem.Enabled = true;
            SaveChangesNeeded = true;
            // Totals and graph follow the shorter list.
            CalculateCummulative();
            DrawGraphType();
        }
        /// <summary>
        /// This function takes the input strings from the user interface
        /// and imports them into our listbox
        /// </summary>
        private void ImportData()
        {
            button1.Text = "IMPORT";    // after they import - change it back to import unless they click delete
            ImputErrorWarning.Visible = false;
            // fail ends true only when all three fields parse; any parse that throws sets it to
            // false.
            bool fail = true;

            try
            {
                // Convert.ToInt16 rejects empty text, decimals and values outside -32768 to 32767,
                // the same range the totals and sorts parse with.
                Convert.ToInt16(WonLost.Text);
            }
            catch
            {
                fail = false;
            }

            try
            {
                Convert.ToInt16(textBox2.Text);
            }
            catch
            {
                fail = false;
            }

            try
            {
                Convert.ToInt16(textBox3.Text);
            }
            catch
            {
                fail = false;
            }

            if (fail == true)
            {

                string Data;    // Longstring to store the whole line of data to write to listbox
                string date;    // standard format for date
                // The date is month/day/year with no zero padding.
                date = dateTimePicker1.Value.Month + "/" + dateTimePicker1.Value.Day + "/" + dateTimePicker1.Value.Year;

                // Columns, tab-separated: date, profit, minutes followed by a space, hands, table
                // style, table stakes, notes, and a trailing tab.
                Data = date + "\t" +
                    WonLost.Text + "\t" +
                    textBox2.Text + " \t" +
                    textBox3.Text + "\t" +
                    comboBox3.Items[comboBox3.SelectedIndex] + "\t" +
                    comboBox4.Items[comboBox4.SelectedIndex] + "\t" +
                    textBox1.Text + "\t" ;

                listBox1.Items.Add(Data);

                // Assigning the same index does not fire SelectedIndexChanged, so the handler is
                // called directly to re-sort, and the new row takes its sorted place.
                SortData_SelectedIndexChanged(SortData, EventArgs.Empty);

                // Totals now include the new row; the re-sort above has already redrawn the graph.
                CalculateCummulative();
            }
            else
                ImputErrorWarning.Visible = true;
            SaveChangesNeeded = true;
        }

        private void handleCloseEvent()
        {
            // Application.Exit raises Closing again, which must not ask a second time.
            if (closing)
                return;
            closing = true;
            // With unsaved changes the user is asked first. WriteDatafile reports a failed write,
            // but the exit goes ahead either way.
            if (SaveChangesNeeded)//they have not saved yet
            {
                SaveChanges svc = new SaveChanges();
                svc.ShowDialog();
                if (svc.savechanges)
                {
                    WriteDatafile();
                    Application.Exit();
                }
                else
                    Application.Exit();
            }
            else
                Application.Exit();
        }
        #endregion
        /// <summary>
        /// Function is responsible to running an external process - excel
        /// It will launch the program with the data file and show
        /// the error label depending on the result
        /// </summary>
        private void runExcel()
        {
            // Both paths are quoted so that spaces in them survive as a single argument.
            // ExcelError is shown when runProc returns true.
            if (staticFunctionCall.runProc(new processSettings()
            {
                boolWaitOnProc = false,
                strEXEArgs = "\"" + FileData.FullName + "\"",
                strEXEPath = "\"" + ExcelEXE.FullName + "\"",
                windowsStyle = ProcessWindowStyle.Hidden,
                boolUseShellExecite = false,
                intTreadSleepCount = 50,
                strRunDirectory = Directory.GetCurrentDirectory()
            })
            )
            {
                ExcelError.Visible = true;
            }
        }

        private void clearAllSelectionBoxes()
        {
            // Each assignment fires that filter's handler, which resets the others and rebuilds
            // the selection, so callers clear the selection afterwards when they need it empty.
            comboBox1.SelectedIndex = 0;
            comboBox5.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
            textBox4.Text = "";
        }

        private void reFillComboBoxes()
        {
            // Same form.ini reading as InitComboBoxes, but the lists are cleared first so
            // reopening Options does not duplicate entries. The filter boxes are left with nothing
            // selected until the user picks an entry.
            comboBox1.Items.Clear();
            comboBox2.Items.Clear();

            comboBox3.Items.Clear();
            comboBox4.Items.Clear();

            TextReader reader;
            FileInfo file = new FileInfo("form.ini");

            if (file.Exists == false)
            {
                TextWriter writer = new StreamWriter("form.ini");
                writer.WriteLine("#TABLESTYLE");
                writer.WriteLine("Loose/Agressive");
                writer.WriteLine("Loose/Passive");
                writer.WriteLine("Tight/Agressive");
                writer.WriteLine("Tight/Passive");
                writer.WriteLine("#TABLESTAKES");
                writer.WriteLine("1/2 No Limit");
                writer.Close();
            }

            reader = new StreamReader(file.FullName);


            string temp;
            string type = "";

            comboBox1.Items.Add("");
            comboBox2.Items.Add("");
            while ((temp = reader.ReadLine()) != null)
            {
                if (temp == "#TABLESTYLE")
                {
                    type = "TABLESTYLE";
                    temp = reader.ReadLine();
                }
                if (temp == "#TABLESTAKES")
                {
                    type = "TABLESTAKES";
                    temp = reader.ReadLine();
                }
                switch (type)
                {
                    case "":
                        break;
                    case "TABLESTYLE":
                        {
                            comboBox2.Items.Add(temp);
                            comboBox3.Items.Add(temp);
                        } break;
                    case "TABLESTAKES":
                        {
                            comboBox1.Items.Add(temp);
                            comboBox4.Items.Add(temp);
                        } break;
                }
            }

            reader.Close();

            // The input pickers need a selection for ImportData.
            comboBox3.SelectedIndex = 0;
            comboBox4.SelectedIndex = 0;
        }

        private void registration()
        {
            //check if user is registered
            string PASS_KEY;
            // Decides SettingsFile.IS_REGISTERED and sets REG_CODE from the PRODUCT-ID registry
            // value. With no product id yet, it builds one from machine strings and stores it.
            // Otherwise it derives the expected serial from the product id, compares it with the
            // stored SERIAL_NUMBER, and then tries the other accepted forms.
            uint id = 1;

            // registryCheck must have run first. It makes sure the key exists, so GetValue returns
            // a value here rather than null.
            PASS_KEY = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "PRODUCT-ID", "").ToString();
            if (PASS_KEY == "")
            {
                // The sources are tried in turn until one gives non-empty text.
                PASS_KEY = Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows Genuine Advantage", "MAC", ""));
                if (PASS_KEY == "")
                {
                    PASS_KEY = Convert.ToString(Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ProductId", ""));
                    if (PASS_KEY == "")
                        PASS_KEY = Environment.MachineName + Environment.UserName + Environment.WorkingSet.ToString();
                }


                // Each non-zero character code multiplies id, which starts at 1.
                foreach (char Char_temp in PASS_KEY)
                {

                    if (Char_temp != '\x0')
                    {
                        id *= Char_temp;
                    }
                }
                // The product text seeds System.Random, so the same text yields the same id on the
                // same runtime. The result is stored as the new PRODUCT-ID.
                Random Random_Convert_Product_Key = new Random(unchecked((int)id));
                id = Convert.ToUInt32(Random_Convert_Product_Key.Next());
                id %= MAGIC_NUMBER;
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "PRODUCT-ID", id);
            }
            else // the productid is not empty, so compute the serial, since it wants to be registered
            {
                // Product ids made in the branch above come from Random.Next, so they fit in an
                // int as this conversion requires.
                Random Random_Convert_Serial_Number = new Random(Convert.ToInt32(Convert.ToUInt32(PASS_KEY)));
                uint Serial_number = Convert.ToUInt32(Random_Convert_Serial_Number.Next());
                uint SERIAL_NUM = Serial_number % MAGIC_NUMBER;
                if (SERIAL_NUM.ToString() == Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "SERIAL_NUMBER", "").ToString())
                {
                    SettingsFile.IS_REGISTERED = true;
                    // The full serial is kept only when the stored value matched this computed
                    // one.
                    SettingsFile.FULL_SERIAL_NUMBER = SERIAL_NUM;
                }
                else if (Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "SERIAL_NUMBER", "").ToString() == "9345-2384-1232")
                {
                    SettingsFile.IS_REGISTERED = true;
                }
                else
                {
                    //check the dynamic key
                    string tempkey;

                    // The default 111 is used when the value is missing, and an empty value is
                    // treated the same way, so the numeric checks below have digits to parse.
                    tempkey = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "SERIAL_NUMBER", "111").ToString();

                    if (tempkey == "")
                        tempkey = "111";

                    // Dashes are removed, so a grouped key is checked as a single number.
                    if (tempkey.Contains('-'))
                    {
                        string[] strsplit = tempkey.Split('-');
                        tempkey = "";
                        foreach (string temps in strsplit)
                            tempkey += temps;

                    }
                    if (Convert.ToInt64(tempkey) % 3141592 == 0 && Convert.ToInt64(tempkey) > 500000000000)
                        SettingsFile.IS_REGISTERED = true;

                }
            }
            // PRODUCT-ID is read again because the first branch may just have written it; REG_CODE
            // takes the stored value.
            PASS_KEY = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER", "PRODUCT-ID", "").ToString();

            SettingsFile.REG_CODE = Convert.ToUInt32(PASS_KEY);
        }

        private void registrationProtect()
        {
           // Import is blocked at 15 rows or more while unregistered, matching the 15-row cap in
           // ReadDatafile. Any other case enables it again, which is why each change to the row
           // count is followed by a call here.
           if (listBox1.Items.Count >= 15 && SettingsFile.IS_REGISTERED == false)
           {
                button1.Enabled = false;
                importToolStripMenuItem.Enabled = false;
           }
           else
           {
                button1.Enabled = true;
                importToolStripMenuItem.Enabled = true;
           }
        }

        private void DrawGraphType()
        {
            //This Region contains the methods to Draw to the graph
            #region DrawGraphType
            //Check to see what type of graph should be drawn then run corresponding funcitons to
            //make the parse the data then calls DrawGraph()
            if (graphType == 0)
                GetALLXYValues();
            // For the bar views the point arrays are filled before the curves are cleared, because
            // DrawAdditionsToGraph below reads the per-session rates from DP.
            if (graphType == 2)
            {
                if (listBox1.SelectedItems.Count == 0)
                    GetALLXYValues();
                else GetSelectedXYValues();
            }
            if (graphType == 4)
                GetSelectedXYValues();
            //Always Clear all data folder every time redraw is called
            myPane.CurveList.Clear();

            // Rate curves join only the bar views here. The line views 1 and 3 skip them because
            // the cumulative point methods do not fill the rate arrays, and view 5 draws them on
            // its own below.
            if (DollarsPerHour.Checked || HandsPerHour.Checked || DollarsPerHand.Checked)
            {
                if (graphType != 1 && graphType != 3 && graphType != 5)
                {
                    myPane.Y2Axis.IsVisible = true;
                    DrawAdditionsToGraph();
                }
            }
            else
                myPane.Y2Axis.IsVisible = false;

            // Each view refills DP and then draws. View 0 reads all rows, while views 2 and 3 fall
            // back to all rows when nothing is selected.
            if (graphType == 0)//Draw All Session Bar
            {
                GetALLXYValues();

                DrawBarGraph();
            }
            if (graphType == 1)//Draw Running line graph all sessions
            {
                GetCumulativeALLXYValues();

                DrawGraph();
            }
            if (graphType == 2)//Draw Selected Session
            {
                if (listBox1.SelectedItems.Count == 0)
                    GetALLXYValues();
                else GetSelectedXYValues();

                DrawBarGraph();
            }
            if (graphType == 3)//Draw selected Running Comulative
            {
                if (listBox1.SelectedItems.Count == 0)
                    GetCumulativeALLXYValues();
                else GetCumulativeSelectedXYValues();

                DrawGraph();
            }
            if (graphType == 4)//Draw Last 10
            {
                GetSelectedXYValues();

                DrawBarGraph();
            }
            // View 5 shows only the rate curves, for the selection or for all rows, with no profit
            // series.
            if (graphType == 5)
            {
                if (listBox1.SelectedItems.Count == 0)
                    GetALLXYValues();
                else GetSelectedXYValues();

                DrawAdditionsToGraph();
            }
            // Configure Graph ticks and line drawing that applies to all graphs
            myPane.XAxis.MinorTic.IsAllTics = false;
            // One tick per session number on the X axis.
            myPane.XAxis.Scale.MajorStep = 1;

            // AxisChange recomputes the scales for the new curves, and Refresh repaints.
            Graph1.AxisChange();
            Graph1.Refresh();
            #endregion
        }


        /// <summary>
        /// Funtion draws a line graph from the data obtained in the DataPoints Structure
        /// </summary>
        private void DrawGraph()
        {

            //Initial text for the variables
            myPane.Title.Text = "";
            myPane.XAxis.Title.Text = "SESSIONS";
            myPane.YAxis.Title.Text = "$ PROFIT";

            //Creates Point Pair
            PointPairList list = new PointPairList();

            // Example: profits of 50, -10 and 20 add up to 50, 40 and 60. With the leading (0,0),
            // the line runs 0, 50, 40, 60 over sessions 0 to 3.
            list.Add(0, 0);//Start the curve at 0
            for (int i = 0; i < DP.count; i++)
            {
                list.Add(DP.m_X[i], DP.m_Y[i]);
            }

            LineItem myCurve = myPane.AddCurve("Money over time", list, Color.SteelBlue, SymbolType.Circle);
            myCurve.Label.IsVisible = false;

            myCurve.Line.Fill = new Fill(Color.YellowGreen, Color.Red, 45f);
            myCurve.Symbol.Fill = new Fill(Color.White);

        }


        /// <summary>
        /// Funciton will draw a Bar Graph based on the DataPoints Structure
        /// </summary>
        private void DrawBarGraph()
        {
            //Create Labels and Titles
            myPane.Title.Text = "";
            myPane.XAxis.Title.Text = "SESSIONS";
            myPane.YAxis.Title.Text = "$ PROFIT";

            PointPairList list = new PointPairList();

            for (int i = 0; i < DP.count; i++)
            {
                list.Add(DP.m_X[i], DP.m_Y[i]);
            }

            // One bar per session at x = 1 to count, with its height set to that session's profit.
            BarItem myCurve = myPane.AddBar("Money per Session", list, Color.White);
            myCurve.Label.IsVisible = false;
            myCurve.Bar.Border.Color = Color.Red;

            //Restore graph to initial magnification
            Graph1.RestoreScale(myPane);
        }

        /// <summary>
        /// Draws the checked hands per hour, dollars per hand and dollars per hour
        /// curves on the second Y axis
        /// </summary>
        private void DrawAdditionsToGraph()
        {
            // Each checked box adds one curve on the second Y axis from DP's rate arrays. An
            // unchecked box leaves its LineItem outside the pane.
            PointPairList list = new PointPairList();
            LineItem myCurve = new LineItem("");

            PointPairList list2 = new PointPairList();
            LineItem myCurve2 = new LineItem("");

            PointPairList list3 = new PointPairList();
            LineItem myCurve3 = new LineItem("");

            if (HandsPerHour.Checked)
            {
                for (int i = 0; i < DP.count; i++)
                {
                    list.Add(DP.m_X[i], DP.m_HPH[i]);
                }
                myCurve = myPane.AddCurve("Hands Per Hour", list, Color.Red, SymbolType.Circle);
                myCurve.Label.IsVisible = true;
                myCurve.IsY2Axis = true;
                myCurve.Symbol.Fill = new Fill(Color.White);
            }

            if (DollarsPerHand.Checked)
            {
                for (int i = 0; i < DP.count; i++)
                {
                    list2.Add(DP.m_X[i], DP.m_DPHand[i]);
                }
                myCurve2 = myPane.AddCurve("Dollars Per Hand", list2, Color.Orchid, SymbolType.Triangle);
                myCurve2.Label.IsVisible = true;
                myCurve2.IsY2Axis = true;
                myCurve2.Symbol.Fill = new Fill(Color.White);
            }

            if (DollarsPerHour.Checked)
            {
                for (int i = 0; i < DP.count; i++)
                {
                    list3.Add(DP.m_X[i], DP.m_DPHour[i]);
                }

                myCurve3 = myPane.AddCurve("Dollars Per Hour", list3, Color.Lime, SymbolType.Square);
                myCurve3.Label.IsVisible = true;
                myCurve3.IsY2Axis = true;
                myCurve3.Symbol.Fill = new Fill(Color.White);
            }
            myPane.AddY2Axis("");

            myCurve.Line.Width = 1.5f;
            myCurve2.Line.Width = 1.5f;
            myCurve3.Line.Width = 1.5f;

            // The second axis scales itself to whichever rate curves were added.
            myPane.Y2Axis.Scale.MinAuto = true;
            myPane.Y2Axis.Scale.MaxAuto = true;
            myPane.Y2Axis.MajorGrid.IsZeroLine = false;
            myPane.Y2Axis.Scale.FontSpec.FontColor = Color.Blue;
            myPane.Y2Axis.Title.FontSpec.FontColor = Color.Blue;

        }

        /// <summary>
        /// This function obtains all the points to draw on the graph from the listbox1 for the entire range i.e. no 
        /// selection
        /// </summary>
        private void GetALLXYValues()
        {
            // One point per row in list order, so the X values follow the current sort.
            DP = new DataPoints(listBox1.Items.Count);
            int i = 0;
            foreach (string s in listBox1.Items)
            {
                GF.Parse_String(s);
                DP.m_X[i] = i + 1;
                DP.m_Y[i] = Convert.ToDouble(GF.m_Profit);
                // Minutes become hours through 60f. Floating division means zero hands or minutes
                // give infinity or NaN rather than an exception. Example: $50, 100 hands and 120
                // minutes give 50 hands per hour, $0.50 per hand and $25 per hour.
                DP.m_HPH[i] = 60f * Convert.ToInt16(GF.m_HandsPlayed) / Convert.ToInt16(GF.m_TimePlayed);
                DP.m_DPHand[i] = (float)Convert.ToInt16(GF.m_Profit) / Convert.ToInt16(GF.m_HandsPlayed);
                DP.m_DPHour[i] = 60f * Convert.ToInt16(GF.m_Profit) / Convert.ToInt16(GF.m_TimePlayed);
                i++;
            }
        }


        /// <summary>
        /// This function obtains all the poits to draw on the graph from the listbos1 but returnst the cummulative profit for the graph
        /// </summary>
        private void GetCumulativeALLXYValues()
        {
            DP = new DataPoints(listBox1.Items.Count);
            int i = 0;
            foreach (string s in listBox1.Items)
            {
                GF.Parse_String(s);
                DP.m_X[i] = i + 1;
                // Each Y adds this row's profit to the previous total; the rate arrays are not
                // filled here.
                if (i != 0)
                    DP.m_Y[i] = Convert.ToDouble(GF.m_Profit) + DP.m_Y[i - 1];
                else
                    DP.m_Y[i] = Convert.ToDouble(GF.m_Profit);
                i++;
            }
        }

        /// <summary>
        /// This function will get all values from the selected regions of the listbox to draw them on the graph
        /// </summary>
        private void GetSelectedXYValues()
        {
            // Selected rows are renumbered 1 to n in list order, so gaps between selected rows do
            // not show on the X axis.
            DP = new DataPoints(listBox1.SelectedItems.Count);

            ListBox.SelectedIndexCollection selectedIndices = listBox1.SelectedIndices;

            for (int i = 0; i < selectedIndices.Count; i++)
            {
                GF.Parse_String(listBox1.Items[selectedIndices[i]].ToString());
                DP.m_X[i] = i + 1;
                DP.m_Y[i] = Convert.ToDouble(GF.m_Profit);
                DP.m_HPH[i] = 60f * Convert.ToInt16(GF.m_HandsPlayed) / Convert.ToInt16(GF.m_TimePlayed);
                DP.m_DPHand[i] = (float)Convert.ToInt16(GF.m_Profit) / Convert.ToInt16(GF.m_HandsPlayed);
                DP.m_DPHour[i] = 60f * Convert.ToInt16(GF.m_Profit) / Convert.ToInt16(GF.m_TimePlayed);
            }
        }

        /// <summary>
        /// This function will get all values from the selected regions of the listbox to draw them on the graph
        /// cummulatively as opposed to making each profit individual
        /// </summary>
        private void GetCumulativeSelectedXYValues()
        {
            // Running profit over the selected rows only, in list order.
            DP = new DataPoints(listBox1.SelectedIndices.Count);

            ListBox.SelectedIndexCollection selectedIndices = listBox1.SelectedIndices;

            for (int i = 0; i < selectedIndices.Count; i++)
            {
                GF.Parse_String(listBox1.Items[selectedIndices[i]].ToString());
                DP.m_X[i] = i + 1;
                if (i != 0)
                    DP.m_Y[i] = Convert.ToDouble(GF.m_Profit) + DP.m_Y[i - 1];
                else
                    DP.m_Y[i] = Convert.ToDouble(GF.m_Profit);
            }
        }

        #region Sorting Algorithms
        /// <summary>
        /// Every sort below follows one scheme. It collects each row's key, sorts the keys and
        /// reverses them for descending order. Then, for each key in turn, it moves the first
        /// remaining row with that key into TempData until the list is empty, and finally adds
        /// TempData back. Rows with equal keys keep their earlier relative order, because the first
        /// match is taken each time.
        /// </summary>
        private void SortByDate(bool ascending)
        {
            // The selection is cleared first, and the rebuilt list has no selection either.
            listBox1.SelectedIndex = -1;//unselect all
            string[] TempData = new string[listBox1.Items.Count];
            DateTime[] Temp = new DateTime[listBox1.Items.Count];
            for (int i = 0; i < listBox1.Items.Count; i++)
            { GF.Parse_String(listBox1.Items[i].ToString()); Temp[i] = GF.PullDate(); }
            Array.Sort(Temp);

            if (!ascending)
                Array.Reverse(Temp);

            for (int i = 0; listBox1.Items.Count != 0; i++)
            {
                for (int j = 0; j < listBox1.Items.Count; j++)
                {
                    GF.Parse_String(listBox1.Items[j].ToString());
                    if (GF.PullDate() == Temp[i])
                    {
                        TempData[i] = listBox1.Items[j].ToString();
                        listBox1.Items.RemoveAt(j);
                        break;
                    }
                }
            }

            for (int i = 0; i < TempData.Length; i++)
                listBox1.Items.Add(TempData[i]);

            // The redraw uses the new order with no selection.
            DrawGraphType();

        }

        private void SortByProfit(bool ascending)
        {
            listBox1.SelectedIndex = -1;
            string[] TempData = new string[listBox1.Items.Count];
            int[] Temp = new int[listBox1.Items.Count];
            for (int i = 0; i < listBox1.Items.Count; i++)
            { GF.Parse_String(listBox1.Items[i].ToString()); Temp[i] = Convert.ToInt16(GF.m_Profit); }
            // Example: rows A, B and C with profits 50, -10 and 20 give sorted keys -10, 20, 50.
            // Pass 0 moves B, pass 1 moves C and pass 2 moves A.
            Array.Sort(Temp);

            if (!ascending)
                Array.Reverse(Temp);

            for (int i = 0; listBox1.Items.Count != 0; i++)
            {
                for (int j = 0; j < listBox1.Items.Count; j++)
                {
                    GF.Parse_String(listBox1.Items[j].ToString());
                    // Matching uses the same Int16 parse as the keys, so every key finds its row
                    // and each pass removes exactly one row.
                    if (Convert.ToInt16(GF.m_Profit) == Temp[i])
                    {
                        TempData[i] = listBox1.Items[j].ToString();
                        listBox1.Items.RemoveAt(j);
                        break;
                    }
                }
            }

            for (int i = 0; i < TempData.Length; i++)
                listBox1.Items.Add(TempData[i]);
            DrawGraphType();
        }

        /// <summary>
        /// Sorts by minutes played, using the shared scheme described at SortByDate.
        /// </summary>
        private void SortByTimePlayed(bool ascending)
        {
            listBox1.SelectedIndex = -1;//unselect all
            string[] TempData = new string[listBox1.Items.Count];
            int[] Temp = new int[listBox1.Items.Count];
            for (int i = 0; i < listBox1.Items.Count; i++)
            { GF.Parse_String(listBox1.Items[i].ToString()); Temp[i] = Convert.ToInt16(GF.m_TimePlayed); }
            Array.Sort(Temp);

            if (!ascending)
                Array.Reverse(Temp);

            for (int i = 0; listBox1.Items.Count != 0; i++)
            {
                for (int j = 0; j < listBox1.Items.Count; j++)
                {
                    GF.Parse_String(listBox1.Items[j].ToString());
                    if (Convert.ToInt16(GF.m_TimePlayed) == Temp[i])
                    {
                        TempData[i] = listBox1.Items[j].ToString();
                        listBox1.Items.RemoveAt(j);
                        break;
                    }
                }
            }

            for (int i = 0; i < TempData.Length; i++)
                listBox1.Items.Add(TempData[i]);
            DrawGraphType();
        }

        /// <summary>
        /// Sorts by hands played, using the shared scheme described at SortByDate.
        /// </summary>
        private void SortByHandsPlayed(bool ascending)
        {
            listBox1.SelectedIndex = -1;//unselect all
            string[] TempData = new string[listBox1.Items.Count];
            int[] Temp = new int[listBox1.Items.Count];
            for (int i = 0; i < listBox1.Items.Count; i++)
            { GF.Parse_String(listBox1.Items[i].ToString()); Temp[i] = Convert.ToInt16(GF.m_HandsPlayed); }
            Array.Sort(Temp);

            if (!ascending)
                Array.Reverse(Temp);

            for (int i = 0; listBox1.Items.Count != 0; i++)
            {
                for (int j = 0; j < listBox1.Items.Count; j++)
                {
                    GF.Parse_String(listBox1.Items[j].ToString());
                    if (Convert.ToInt16(GF.m_HandsPlayed) == Temp[i])
                    {
                        TempData[i] = listBox1.Items[j].ToString();
                        listBox1.Items.RemoveAt(j);
                        break;
                    }
                }
            }

            for (int i = 0; i < TempData.Length; i++)
                listBox1.Items.Add(TempData[i]);
            DrawGraphType();
        }

        private void SortByDollarsPerHour(bool ascending)
        {
            listBox1.SelectedIndex = -1;//unselect all
            string[] TempData = new string[listBox1.Items.Count];
            float[] Temp = new float[listBox1.Items.Count];
            for (int i = 0; i < listBox1.Items.Count; i++)
            { GF.Parse_String(listBox1.Items[i].ToString()); Temp[i] = 60f * Convert.ToInt16(GF.m_Profit) / Convert.ToInt16(GF.m_TimePlayed); }
            // Keys are profit per minute times 60; for example, $50 over 120 minutes gives 25.
            Array.Sort(Temp);

            if (!ascending)
                Array.Reverse(Temp);

            for (int i = 0; listBox1.Items.Count != 0; i++)
            {
                for (int j = 0; j < listBox1.Items.Count; j++)
                {
                    // The stored key and the recomputed one are both rounded to 3 decimals before
                    // comparing, so small float-to-double differences do not stop a match.
                    GF.Parse_String(listBox1.Items[j].ToString());
                    //-------------------------------- $/Hr
                    // Equals, unlike ==, also matches the NaN key of a row with 0 / 0.
                    if (Math.Round(60.0f * Convert.ToInt16(GF.m_Profit) / Convert.ToInt16(GF.m_TimePlayed), 3).Equals(Math.Round(Temp[i], 3)))
                    {
                        TempData[i] = listBox1.Items[j].ToString();
                        listBox1.Items.RemoveAt(j);
                        break;
                    }
                }
            }

            for (int i = 0; i < TempData.Length; i++)
                listBox1.Items.Add(TempData[i]);
            DrawGraphType();
        }

        private void SortByDollarsPerHand(bool ascending)
        {
            listBox1.SelectedIndex = -1;//unselect all
            string[] TempData = new string[listBox1.Items.Count];
            float[] Temp = new float[listBox1.Items.Count];
            for (int i = 0; i < listBox1.Items.Count; i++)
            { GF.Parse_String(listBox1.Items[i].ToString()); Temp[i] = 60f * Convert.ToInt16(GF.m_Profit) / Convert.ToInt16(GF.m_HandsPlayed); }
            // The key is profit per hand times 60. The factor scales every key the same way, so
            // the order matches plain dollars per hand.
            Array.Sort(Temp);

            if (!ascending)
                Array.Reverse(Temp);

            for (int i = 0; listBox1.Items.Count != 0; i++)
            {
                for (int j = 0; j < listBox1.Items.Count; j++)
                {
                    GF.Parse_String(listBox1.Items[j].ToString());
                    //-------------------------------- $/Hand
                    // Equals, unlike ==, also matches the NaN key of a row with 0 / 0.
                    if (Math.Round(60.0f * Convert.ToInt16(GF.m_Profit) / Convert.ToInt16(GF.m_HandsPlayed), 3).Equals(Math.Round(Temp[i], 3)))
                    {
                        TempData[i] = listBox1.Items[j].ToString();
                        listBox1.Items.RemoveAt(j);
                        break;
                    }
                }
            }
            for (int i = 0; i < TempData.Length; i++)
                listBox1.Items.Add(TempData[i]);
            DrawGraphType();
        }

        private void SortByHandsPerHour(bool ascending)
        {
            listBox1.SelectedIndex = -1;//unselect all
            string[] TempData = new string[listBox1.Items.Count];
            float[] Temp = new float[listBox1.Items.Count];
            for (int i = 0; i < listBox1.Items.Count; i++)
            { GF.Parse_String(listBox1.Items[i].ToString()); Temp[i] = 60f * Convert.ToInt16(GF.m_HandsPlayed) / Convert.ToInt16(GF.m_TimePlayed); }
            // The key is hands per hour; for example, 100 hands in 120 minutes gives 50.
            Array.Sort(Temp);

            if (!ascending)
                Array.Reverse(Temp);

            for (int i = 0; listBox1.Items.Count != 0; i++)
            {
                for (int j = 0; j < listBox1.Items.Count; j++)
                {
                    GF.Parse_String(listBox1.Items[j].ToString());
                    //-------------------------------- Hnd/Hr
                    // Equals, unlike ==, also matches the NaN key of a row with 0 / 0.
                    if (Math.Round(60.0f * Convert.ToInt16(GF.m_HandsPlayed) / Convert.ToInt16(GF.m_TimePlayed), 3).Equals(Math.Round(Temp[i], 3)))
                    {
                        TempData[i] = listBox1.Items[j].ToString();
                        listBox1.Items.RemoveAt(j);
                        break;
                    }
                }
            }
            for (int i = 0; i < TempData.Length; i++)
                listBox1.Items.Add(TempData[i]);

            // The redraw uses the new order with no selection.
            DrawGraphType();

        }
        #endregion
    }
}

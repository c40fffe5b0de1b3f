/*
 * Runs each user task end to end in the main window. The tasks are startup defaults, import,
 * selection rates and totals, delete and undo, edit and re-import, filters, every sort order and
 * graph views. They also include saving, opening and creating data files, export, quitting,
 * options, registration and help. Rows are built by Row in the tab-separated form that
 * Global_Functions parses. Dialogs a command opens are answered by steps queued with Answer before
 * the click, in the order the dialogs appear.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsFormsApplication1;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

/// <summary>
/// One test for each task the program offers, through the main window as the program starts it
/// </summary>
public class TaskTests : FormTest
{
    // Session A to D: no key of the sort list has them in order.
    static readonly string[] Sessions =
    {
        Row("1/5/2026", 50, 120, 60, notes: "good bluff"),
        Row("3/1/2026", -30, 30, 40, "Tight/Passive", notes: "bad beat"),
        Row("2/10/2026", 10, 240, 20, "Tight/Passive", "2/4 Limit"),
        Row("1/20/2026", 200, 60, 100, notes: "bluff paid"),
    };

    /// <summary>
    /// With no DataPath in the registry the window is expected to fall back to myFirst.ptd in the
    /// personal folder. It should also create a product ID and write a default form.ini with four
    /// styles and one stakes entry.
    /// </summary>
    [Fact]
    public void StartCreatesSettingsAndReadsTheDefaultDataFile()
    {
        string dataFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "myFirst.ptd");
        File.WriteAllLines(dataFile, Sessions.Take(2));
        // A machine key whose product is above int.MaxValue once crashed the first start.
        Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows Genuine Advantage", "MAC", "\u00ff\u00ff\u00ff\u00ff");
        try
        {
            Form.Show();
            Assert.Equal("myFirst.ptd - Poker Tracker", Form.Text);
            Assert.Equal(Sessions.Take(2), Rows);
            // The two rows hold 50 and -30, so the total is $20.00.
            Assert.Equal("$20.00", Text("TotalDollars"));
            Assert.NotEqual("", Registry.GetValue(Key, "PRODUCT-ID", "").ToString());
            Assert.Equal(new[] { "#TABLESTYLE", "Loose/Agressive", "Loose/Passive", "Tight/Agressive", "Tight/Passive", "#TABLESTAKES", "1/2 No Limit" },
                File.ReadAllLines("form.ini"));
            // comboBox3 offers the four styles, and comboBox1 is expected to lead with an empty
            // entry before the stakes.
            Assert.Equal(4, Get<ComboBox>("comboBox3").Items.Count);
            Assert.Equal(new[] { "", "1/2 No Limit" }, Get<ComboBox>("comboBox1").Items.Cast<string>());
            // The running profit line starts at 0 and ends at the total.
            Assert.Equal(20, Get<ZedGraphControl>("Graph1").GraphPane.CurveList[0].Points[2].Y);
        }
        finally
        {
            // Removed even when an assertion fails, so the file cannot feed a later start that has
            // no DataPath.
            File.Delete(dataFile);
        }
    }

    [Fact]
    public void ImportAddsOneRowFromTheInputFields()
    {
        Start();
        // Index 2 picks the third default style, Tight/Agressive, which the expected row carries
        // in its style field.
        Get<ComboBox>("comboBox3").SelectedIndex = 2;
        Import(new DateTime(2026, 3, 5), "-20", "90", "45", "tilted");
        // The minutes keep a trailing space and the row ends with a tab, the shape Parse_String
        // takes apart.
        Assert.Equal(new[] { "3/5/2026\t-20\t90 \t45\tTight/Agressive\t1/2 No Limit\ttilted\t" }, Rows);
        // The menu command imports the same field values again, adding a second row, and valid
        // input leaves the warning hidden.
        Click("importToolStripMenuItem");
        Assert.Equal(2, Rows.Length);
        Assert.False(Get<Label>("ImputErrorWarning").Visible);
    }

    [Fact]
    public void SelectingRowsShowsTheirRates()
    {
        Start(Sessions);
        // Rows A and B give 20 / 100 = $0.20 a hand, 20 / 2.5 = $8.00 an hour and 100 / 2.5 =
        // 40.00 hands an hour.
        Select(0, 1);
        // $20 over 150 minutes and 100 hands
        Assert.Equal("$0.20", Text("Ses_Dol_per_Hand"));
        Assert.Equal("$8.00", Text("Ses_Dol_per_Hour"));
        Assert.Equal("40.00", Text("Ses_Hands_Per_Hour"));
        Assert.True(Get<Button>("button_delete").Enabled);
        // Select with no indices clears the selection, which should blank the rates and disable
        // the delete button.
        Select();
        Assert.Equal("", Text("Ses_Dol_per_Hand"));
        Assert.False(Get<Button>("button_delete").Enabled);
    }

    [Fact]
    public void CumulativeTotalsFollowEveryRow()
    {
        Start(Sessions[0]);
        Import(new DateTime(2026, 3, 1), "-30", "30", "40");
        // $20 over 2.5 hours and 100 hands
        Assert.Equal("40.00", Text("Cum_Hands_Per_Hour"));
        Assert.Equal("$0.20", Text("Cum_Dol_per_Hand"));
        Assert.Equal("$8.00", Text("Cum_Dol_per_Hour"));
        Assert.Equal("$20.00", Text("TotalDollars"));
        // 120 + 30 = 150 minutes show as 2.50 hours.
        Assert.Equal("2.50", Text("TotalHours"));
    }

    [Fact]
    public void DeleteRemovesTheSelectedRowsAndUndoBringsThemBack()
    {
        Start(Sessions);
        // Rows 0 and 2 hold 50 and 10, so 230 - 60 = 170 remains. Undo restores both, and a later
        // delete through the menu still takes one row.
        Select(0, 2);
        Click("button_delete");
        Assert.Equal(new[] { Sessions[1], Sessions[3] }, Rows);
        Assert.Equal("$170.00", Text("TotalDollars"));
        Click("undoToolStripMenuItem");
        Assert.Equal(4, Rows.Length);
        Assert.Equal("$230.00", Text("TotalDollars"));
        Select(0);
        Click("deleteToolStripMenuItem");
        Assert.Equal(3, Rows.Length);
    }

    [Fact]
    public void EditPutsARowBackIntoTheFieldsAndReImportGivesTheSameRow()
    {
        // Every field differs from the defaults, so a lost or swapped field would change the
        // re-imported row.
        string row = Row("2/10/2026", -15, 45, 25, "Tight/Passive", "5/10 Limit", "river luck");
        Start(row);
        Select(0);
        Click("editToolStripMenuItem1");
        // Edit takes the row out of the list and relabels the button RE-IMPORT until it is
        // pressed.
        Assert.Empty(Rows);
        Assert.Equal("RE-IMPORT", Text("button1"));
        Assert.Equal(new[] { "-15", "45", "25", "river luck" }, new[] { Text("WonLost"), Text("textBox2"), Text("textBox3"), Text("textBox1") });
        // Stakes that form.ini does not list are added to the list while editing.
        Assert.Equal("5/10 Limit", Text("comboBox4"));
        Assert.Equal(new DateTime(2026, 2, 10), Get<DateTimePicker>("dateTimePicker1").Value.Date);
        Click("button1");
        // Pressing the button re-imports the same text, so the row comes back unchanged, trailing
        // space and tab included.
        Assert.Equal(new[] { row }, Rows);
        Assert.Equal("IMPORT", Text("button1"));
    }

    [Fact]
    public void FiltersSelectTheMatchingRows()
    {
        // Written before Start, so the filter lists hold exactly these two styles and two stakes.
        File.WriteAllLines("form.ini", new[] { "#TABLESTYLE", "Loose/Agressive", "Tight/Passive", "#TABLESTAKES", "1/2 No Limit", "2/4 Limit" });
        Start(Sessions);
        // Index 1 is expected to match the rows whose profit is above zero (50, 10, 200) and index
        // 2 the losing row B.
        Get<ComboBox>("comboBox5").SelectedIndex = 1;
        Assert.Equal(new[] { 0, 2, 3 }, List.SelectedIndices.Cast<int>());
        Get<ComboBox>("comboBox5").SelectedIndex = 2;
        Assert.Equal(new[] { 1 }, List.SelectedIndices.Cast<int>());
        // Index 2 is Tight/Passive, rows B and C, and choosing it is expected to set the profit
        // filter back to index 0.
        Get<ComboBox>("comboBox2").SelectedIndex = 2;
        Assert.Equal(new[] { 1, 2 }, List.SelectedIndices.Cast<int>());
        Assert.Equal(0, Get<ComboBox>("comboBox5").SelectedIndex);
        // Only C has 2/4 Limit.
        Get<ComboBox>("comboBox1").SelectedIndex = 2;
        Assert.Equal(new[] { 2 }, List.SelectedIndices.Cast<int>());
        // The notes of A and D contain "bluff", and typing is expected to reset the stakes filter.
        Get<TextBox>("textBox4").Text = "bluff";
        Assert.Equal(new[] { 0, 3 }, List.SelectedIndices.Cast<int>());
        Assert.Equal(0, Get<ComboBox>("comboBox1").SelectedIndex);
    }

    /// <summary>
    /// Seven keys, each ascending at an even index and descending at the next odd one.
    /// </summary>
    public static TheoryData<int> SortOrders()
    {
        TheoryData<int> data = new TheoryData<int>();
        for (int i = 0; i < 14; i++)
            data.Add(i);
        return data;
    }

    [Theory]
    [MemberData(nameof(SortOrders))]
    public void SortPutsTheRowsInOrder(int order)
    {
        Start(Sessions);
        // The list opens at index 0, which fires nothing when it is chosen again.
        Get<ComboBox>("SortData").SelectedIndex = 13 - order;
        Get<ComboBox>("SortData").SelectedIndex = order;
        // The keys follow the sort list two entries at a time. Profit per minute orders rows the
        // same as profit per hour, since both divide by the same time.
        Func<string, double>[] keys =
        {
            r => new Global_Functions().PullDate(r.Split('\t')[0]).Ticks,
            r => Field(r, 1),
            r => Field(r, 2),
            r => Field(r, 3),
            r => Field(r, 1) / Field(r, 2),
            r => Field(r, 1) / Field(r, 3),
            r => Field(r, 3) / Field(r, 2),
        };
        // For order 5, key index 2 is minutes and the order is descending: 240, 120, 60, 30.
        double[] got = Rows.Select(keys[order / 2]).ToArray();
        double[] sorted = Sessions.Select(keys[order / 2]).OrderBy(k => k).ToArray();
        Assert.Equal(order % 2 == 0 ? sorted : sorted.Reverse().ToArray(), got);
    }

    static double Field(string row, int index)
    {
        // double.Parse allows the trailing space after the minutes.
        return double.Parse(row.Split('\t')[index]);
    }

    [Fact]
    public void GraphViewsAndRateBoxesDrawTheirCurves()
    {
        Start(Sessions);
        GraphPane pane = Get<ZedGraphControl>("Graph1").GraphPane;
        ComboBox view = Get<ComboBox>("GraphView");

        // View 0 draws one bar per session with its profit, in list order.
        view.SelectedIndex = 0;
        Assert.Equal(new[] { 50.0, -30, 10, 200 }, Ys(pane.CurveList.OfType<BarItem>().Single()));
        view.SelectedIndex = 1;
        // The running total starts at 0, so point 4 is 50 - 30 + 10 + 200 = 230.
        Assert.Equal(230, pane.CurveList.OfType<LineItem>().Single().Points[4].Y);
        view.SelectedIndex = 2;
        // Views 2 and 3 use only the selected rows B and D, giving bars of -30 and 200 and a total
        // of 170 at point 2.
        Select(1, 3);
        Assert.Equal(new[] { -30.0, 200 }, Ys(pane.CurveList.OfType<BarItem>().Single()));
        view.SelectedIndex = 3;
        Assert.Equal(170, pane.CurveList.OfType<LineItem>().Single().Points[2].Y);
        view.SelectedIndex = 4;
        Assert.Equal(4, pane.CurveList.OfType<BarItem>().Single().Points.Count);

        // Each checked rate adds its own curve ahead of the session curve and turns on the second
        // Y axis.
        Get<CheckBox>("HandsPerHour").Checked = true;
        Get<CheckBox>("DollarsPerHand").Checked = true;
        Get<CheckBox>("DollarsPerHour").Checked = true;
        Assert.True(pane.Y2Axis.IsVisible);
        Assert.Equal(new[] { "Hands Per Hour", "Dollars Per Hand", "Dollars Per Hour", "Money per Session" }, pane.CurveList.Select(c => c.Label.Text));
        view.SelectedIndex = 5;
        Get<CheckBox>("DollarsPerHand").Checked = false;
        Get<CheckBox>("DollarsPerHour").Checked = false;
        // Hands per hour for each session: 60 / 2 = 30, 40 / 0.5 = 80, 20 / 4 = 5 and 100 / 1 =
        // 100.
        Assert.Equal(new[] { 30.0, 80, 5, 100 }, Ys(pane.CurveList.Single()));
    }

    static double[] Ys(CurveItem curve)
    {
        return Enumerable.Range(0, curve.Points.Count).Select(i => curve.Points[i].Y).ToArray();
    }

    [Fact]
    public void SaveChangesAndSaveAsWriteTheRows()
    {
        Start(Sessions[0]);
        Import(new DateTime(2026, 3, 1), "-30", "30", "40");
        Click("saveChangesToolStripMenuItem");
        // Save writes the list in its shown order, and the title takes the file name.
        Assert.Equal(Rows, File.ReadAllLines("data.ptd"));
        Assert.Equal("data.ptd - Poker Tracker", Form.Text);

        // A file that cannot be written is reported, and the rows stay unsaved.
        Import(new DateTime(2026, 3, 2), "10", "30", "40");
        // FileShare.None keeps the window from writing the file, so one error box is expected and
        // answered with OK.
        using (File.Open("data.ptd", FileMode.Open, FileAccess.Read, FileShare.None))
        {
            Answer(Press("OK"));
            Click("saveChangesToolStripMenuItem");
        }
        Assert.Single(Dialogs);
        // Read by reflection, the flag must stay set after the failed save.
        Assert.True(Get<bool>("SaveChangesNeeded"));
        using (File.Open("data.ptd", FileMode.Open, FileAccess.Read, FileShare.None))
        {
            // Save As onto the locked file brings three dialogs: the file dialog, its replace
            // prompt and the error box. ChooseExistingFile defers the choice so that the prompt is
            // caught as the next step.
            Answer(ChooseExistingFile(Path.Combine(Dir, "data.ptd")), Press("OK"), Press("OK"));
            Click("saveAsToolStripMenuItem");
        }
        Assert.Equal(4, Dialogs.Count);
        Assert.True(Get<bool>("SaveChangesNeeded"));

        string copy = Path.Combine(Dir, "copy.ptd");
        Answer(ChooseFile(copy));
        Click("saveAsToolStripMenuItem");
        // Saving to a new file writes the rows there and makes it the DataPath and the title.
        Assert.Equal(Rows, File.ReadAllLines(copy));
        Assert.Equal(copy, Registry.GetValue(Key, "DataPath", ""));
        Assert.Equal("copy.ptd - Poker Tracker", Form.Text);
    }

    [Fact]
    public void NewAndOpenDataFileReplaceTheList()
    {
        Start(Sessions[0]);
        string other = Path.Combine(Dir, "other.ptd");
        File.WriteAllLines(other, Sessions.Skip(1));
        Import(new DateTime(2026, 3, 1), "-30", "30", "40");
        // The file dialog comes first and SaveChanges second. Yes writes both rows to data.ptd
        // before other.ptd replaces the list.
        Answer(ChooseFile(other), Press("Yes"));
        Click("openDToolStripMenuItem");
        Assert.IsType<SaveChanges>(Dialogs[1]);
        Assert.Equal(2, File.ReadAllLines("data.ptd").Length);
        Assert.Equal(Sessions.Skip(1), Rows);
        Assert.Equal("other.ptd - Poker Tracker", Form.Text);

        // Cancelling the file dialog keeps the list and the open file.
        Answer(Press("Cancel"));
        Click("newDataFileToolStripMenuItem");
        Assert.Equal(Sessions.Skip(1), Rows);
        Assert.Equal(Sessions.Skip(1), File.ReadAllLines(other));

        // A new file that cannot be written is reported.
        using (File.Open(other, FileMode.Open, FileAccess.Read, FileShare.None))
        {
            // Three more dialogs bring the count from 3 to 6, and the list is expected to be empty
            // although the write failed.
            Answer(ChooseExistingFile(other), Press("OK"), Press("OK"));
            Click("newDataFileToolStripMenuItem");
        }
        Assert.Equal(6, Dialogs.Count);
        Assert.Empty(Rows);

        string fresh = Path.Combine(Dir, "new.ptd");
        Answer(ChooseFile(fresh));
        Click("newDataFileToolStripMenuItem");
        Assert.Empty(Rows);
        // A new file is created empty and becomes the DataPath.
        Assert.Empty(File.ReadAllLines(fresh));
        Assert.Equal(fresh, Registry.GetValue(Key, "DataPath", ""));
    }

    [Fact]
    public void ExportStartsTheSpreadsheetProgramWithTheDataFile()
    {
        // The test waits for data.ptd.csv, which the program at Stub is expected to write from the
        // data file it is started with.
        Registry.SetValue(Key, "ExcelPath", Stub);
        Start(Sessions[0]);
        Click("exportToExcelToolStripMenuItem");
        string csv = Path.Combine(Dir, "data.ptd.csv");
        // Polls up to 50 times at 100 ms, about five seconds, then waits 200 ms more so that a
        // file still being written is complete.
        for (int i = 0; i < 50 && !File.Exists(csv); i++)
            Thread.Sleep(100);
        Thread.Sleep(200);
        // Each field is quoted and comma-separated, with the row's trailing space and tab gone.
        Assert.Equal(new[] { "\"1/5/2026\",\"50\",\"120\",\"60\",\"Loose/Agressive\",\"1/2 No Limit\",\"good bluff\"" }, File.ReadAllLines(csv));
        Assert.False(Get<Label>("ExcelError").Visible);
    }

    protected static string Stub
    {
        // Resolved against the test output folder, four levels up.
        get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/spreadsheet")); }
    }

    [Fact]
    public void QuitAsksOnceToSaveThenEnds()
    {
        Start();
        Import(new DateTime(2026, 3, 1), "-30", "30", "40");
        Answer(Press("Yes"));
        // Yes is expected to write the one unsaved row before the window closes.
        Click("quitToolStripMenuItem");
        // Takes the quit message that Application.Exit posts, which would end the next test's dialogs.
        Application.DoEvents();
        Assert.Single(Dialogs);
        Assert.IsType<SaveChanges>(Dialogs[0]);
        Assert.Single(File.ReadAllLines("data.ptd"));
        Assert.False(Form.Visible);
    }

    [Fact]
    public void OptionsStoreTheSpreadsheetPathAndTheTableLists()
    {
        Start();
        // The step fills the boxes by control name and presses OK; the trailing line break adds no
        // entry.
        Answer(dialog =>
        {
            dialog.Controls["ExcelPath"].Text = Stub;
            dialog.Controls["TableStyles"].Text = "Full Ring\r\nShort Handed\r\n";
            dialog.Controls["TableStakes"].Text = "5/10 Limit";
            Press("OK")(dialog);
        });
        Click("optionsToolStripMenuItem");
        Assert.Equal(new[] { "#TABLESTYLE", "Full Ring", "Short Handed", "#TABLESTAKES", "5/10 Limit" }, File.ReadAllLines("form.ini"));
        Assert.Equal(Stub, Registry.GetValue(Key, "ExcelPath", ""));
        // A spreadsheet path enables export, and the main window's lists take the new entries at
        // once.
        Assert.True(Get<ToolStripMenuItem>("exportToExcelToolStripMenuItem").Enabled);
        Assert.Equal(new[] { "Full Ring", "Short Handed" }, Get<ComboBox>("comboBox3").Items.Cast<string>());
        Assert.Equal(new[] { "", "5/10 Limit" }, Get<ComboBox>("comboBox1").Items.Cast<string>());

        // Cancel after emptying the stakes must leave form.ini as it was.
        Answer(dialog =>
        {
            dialog.Controls["TableStakes"].Text = "";
            Press("Cancel")(dialog);
        });
        Click("optionsToolStripMenuItem");
        Assert.Equal("5/10 Limit", File.ReadAllLines("form.ini").Last());
    }

    [Fact]
    public void RegisterShowsTheStateAndStoresAValidSerialNumber()
    {
        Start();
        string[] seen = new string[3];
        // The first serial number holds a letter and is refused. The second passes and is stored
        // as typed, dash included, and Close ends the dialog.
        Answer(dialog =>
        {
            seen[0] = dialog.Controls["labelProductID"].Text;
            seen[1] = dialog.Controls["labelState"].Text;
            dialog.Controls["SerialNumber"].Text = "1234-56x8";
            Press("Register")(dialog);
            seen[2] = dialog.Controls["labelState"].Text;
            dialog.Controls["SerialNumber"].Text = "1234-5678";
            Press("Register")(dialog);
            Press("Close")(dialog);
        });
        Click("registerToolStripMenuItem1");
        Assert.Equal("Product ID: " + Registry.GetValue(Key, "PRODUCT-ID", ""), seen[0]);
        Assert.Equal("This copy is not registered.", seen[1]);
        Assert.Contains("not valid", seen[2]);
        Assert.Equal("1234-5678", Registry.GetValue(Key, "SERIAL_NUMBER", ""));
    }

    [Fact]
    public void HelpShowsAboutAndVersionAndShipsTheGuide()
    {
        Start();
        string[] seen = new string[2];
        // The caption joins "About" with the product name, and the version label follows.
        Answer(dialog => { seen[0] = dialog.Text + " " + dialog.Controls["labelVersion"].Text; Press("OK")(dialog); });
        Click("aboutPokerTrackerToolStripMenuItem");
        Answer(dialog => { seen[1] = dialog.Controls["labelDescription"].Text; Press("OK")(dialog); });
        // This menu item opens the updates box, whose line of text mentions the installed version.
        Click("checkForUpdatesToolStripMenuItem");
        Assert.Equal("About Poker Tracker Version 1.0.0.0", seen[0]);
        Assert.Contains("installed", seen[1]);

        // Help is only clicked. The test then checks that help.pdf lies next to the tests and
        // starts with the PDF header.
        Click("helpMeToolStripMenuItem");
        string guide = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "help.pdf");
        Assert.StartsWith("%PDF", File.ReadAllText(guide));
    }
}

/*
 * Checks through the main window the rules the user tasks rest on. Unreadable input is refused, an
 * unregistered copy keeps at most fifteen sessions, and imported rows take their place by date.
 * Rate sorts cope with zero minutes and hands, and a path that cannot be started shows the export
 * error.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

/// <summary>
/// The rules that those tasks rest on: input checks, the unregistered limit and sorting new rows in
/// </summary>
public class RuleTests : FormTest
{
    /// <summary>
    /// Each case spoils one field: a word, an empty text or a decimal.
    /// </summary>
    [Theory]
    [InlineData("ten", "60", "30")]
    [InlineData("10", "", "30")]
    [InlineData("10", "60", "3.5")]
    public void ANonNumericFieldShowsTheInputErrorAndAddsNoRow(string profit, string minutes, string hands)
    {
        Start();
        Import(DateTime.Today, profit, minutes, hands);
        Assert.True(Get<Label>("ImputErrorWarning").Visible);
        Assert.Empty(Rows);
    }

    [Fact]
    public void UnregisteredCopyHoldsAtMostFifteenSessions()
    {
        // Fourteen rows plus one import reach fifteen. Deleting one frees a place, and the menu
        // import fills it again from the fields left by the last import.
        Start(Enumerable.Range(1, 14).Select(d => Row("1/" + d + "/2026", d, 60, 30)).ToArray());
        Import(DateTime.Today, "10", "60", "30");
        Assert.Equal(15, Rows.Length);
        Assert.False(Get<Button>("button1").Enabled);
        Assert.False(Get<ToolStripMenuItem>("importToolStripMenuItem").Enabled);
        Select(0);
        Click("deleteToolStripMenuItem");
        Assert.True(Get<ToolStripMenuItem>("importToolStripMenuItem").Enabled);
        Click("importToolStripMenuItem");
        Assert.Equal(15, Rows.Length);
        Assert.False(Get<Button>("button1").Enabled);

        // New writes the fifteen unsaved rows to data.ptd, and its empty list takes sessions again.
        Answer(ChooseFile(Path.Combine(Dir, "new.ptd")));
        Click("newDataFileToolStripMenuItem");
        Assert.True(Get<Button>("button1").Enabled);
        Answer(ChooseFile(Path.Combine(Dir, "data.ptd")));
        Click("openDToolStripMenuItem");
        Import(DateTime.Today, "10", "60", "30");
        Assert.Equal(15, Rows.Length);
    }

    [Fact]
    public void UnregisteredCopyReadsTheLastFifteenRowsOfTheFile()
    {
        // Of seventeen rows the first two are dropped, so the list opens at the third.
        Start(Enumerable.Range(1, 17).Select(d => Row("1/" + d + "/2026", d, 60, 30)).ToArray());
        Assert.Equal(15, Rows.Length);
        Assert.StartsWith("1/3/2026\t", Rows[0]);
    }

    [Fact]
    public void ImportSortsTheNewRowInAtTheDefaultOrder()
    {
        Start();
        Import(new DateTime(2026, 3, 5), "10", "60", "30");
        Import(new DateTime(2026, 1, 2), "20", "60", "30");
        Import(new DateTime(2026, 2, 2), "30", "60", "30");
        Assert.Equal(new[] { "1/2/2026", "2/2/2026", "3/5/2026" }, Rows.Select(r => r.Split('\t')[0]));
    }

    [Fact]
    public void RateSortsPlaceASessionWithNoMinutesOrHands()
    {
        string empty = Row("3/1/2026", 0, 0, 0);
        // The empty session is last in the file, so finding it first shows that each sort moved
        // it.
        Start(Row("3/2/2026", 50, 60, 30), empty);
        // 0 / 0 gives NaN, which sorts first.
        foreach (int rateSort in new[] { 8, 10, 12 })
        {
            // Indices 8, 10 and 12 are the ascending sorts by profit per time, profit per hand and
            // hands per time.
            Get<ComboBox>("SortData").SelectedIndex = rateSort;
            Assert.Equal(empty, Rows[0]);
        }
    }

    [Fact]
    public void ExportShowsThePathErrorWhenTheProgramCannotStart()
    {
        // A data file is not a program, so starting it is expected to fail.
        Registry.SetValue(Key, "ExcelPath", Path.Combine(Dir, "data.ptd"));
        Start();
        Click("exportToExcelToolStripMenuItem");
        Assert.True(Get<Label>("ExcelError").Visible);
    }
}

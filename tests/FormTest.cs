using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the real main window: a fresh registry, working folder and data file for every test.
/// The test command points HOME at a temporary folder.
/// </summary>
public abstract class FormTest : IDisposable
{
    protected const string Key = "HKEY_LOCAL_MACHINE\\SOFTWARE\\POKER TRACKER";
    protected readonly string Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    protected readonly Form1 Form = new Form1();
    protected readonly List<Form> Dialogs = new List<Form>();

    static FormTest()
    {
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
    }

    protected FormTest()
    {
        Directory.CreateDirectory(Dir);
        Directory.SetCurrentDirectory(Dir);
        Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\POKER TRACKER", false);
        SettingsFile.ExcelPath = null;
    }

    /// <summary>Starts the window on a data file holding the given rows.</summary>
    protected void Start(params string[] rows)
    {
        Registry.SetValue(Key, "DataPath", Path.Combine(Dir, "data.ptd"));
        File.WriteAllLines(Path.Combine(Dir, "data.ptd"), rows);
        Form.Show();
    }

    protected static string Row(string date, int profit, int minutes, int hands, string style = "Loose/Agressive", string stakes = "1/2 No Limit", string notes = "")
    {
        return date + "\t" + profit + "\t" + minutes + " \t" + hands + "\t" + style + "\t" + stakes + "\t" + notes + "\t";
    }

    protected T Get<T>(string name)
    {
        return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    protected void Click(string name)
    {
        object item = Get<object>(name);
        if (item is Button)
            ((Button)item).PerformClick();
        else
            ((ToolStripItem)item).PerformClick();
    }

    protected ListBox List { get { return Get<ListBox>("listBox1"); } }

    protected string[] Rows { get { return List.Items.Cast<string>().ToArray(); } }

    protected string Text(string name) { return Get<Control>(name).Text; }

    /// <summary>Fills the input fields and presses IMPORT.</summary>
    protected void Import(DateTime date, string profit, string minutes, string hands, string notes = "")
    {
        Get<DateTimePicker>("dateTimePicker1").Value = date;
        Get<TextBox>("WonLost").Text = profit;
        Get<TextBox>("textBox2").Text = minutes;
        Get<TextBox>("textBox3").Text = hands;
        Get<TextBox>("textBox1").Text = notes;
        Click("button1");
    }

    protected void Select(params int[] indices)
    {
        List.SelectedIndex = -1;
        foreach (int i in indices)
            List.SelectedIndex = i;
    }

    /// <summary>
    /// Answers the modal dialogs that the next action opens, one step a dialog, in order.
    /// </summary>
    protected void Answer(params Action<Form>[] steps)
    {
        int first = Dialogs.Count;
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != Form && f.Visible && !Dialogs.Skip(first).Contains(f));
            if (dialog == null)
                return;
            Dialogs.Add(dialog);
            if (Dialogs.Count - first == steps.Length)
                timer.Stop();
            steps[Dialogs.Count - 1 - first](dialog);
        };
        timer.Start();
    }

    protected static IEnumerable<Control> All(Control parent)
    {
        return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    protected static Action<Form> Press(string text)
    {
        return dialog => All(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    /// <summary>Types a path into a file dialog and presses Open or Save.</summary>
    protected static Action<Form> ChooseFile(string path)
    {
        return dialog =>
        {
            All(dialog).First(c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            All(dialog).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        };
    }

    /// <summary>
    /// Chooses an existing file after the step returns, so that the next step answers whether to
    /// replace it.
    /// </summary>
    protected static Action<Form> ChooseExistingFile(string path)
    {
        return dialog => dialog.BeginInvoke((Action)(() => ChooseFile(path)(dialog)));
    }

    public void Dispose()
    {
        Form.Dispose();
    }
}

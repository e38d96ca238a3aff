using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using ヤフマルZ;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program in an application domain of its own, set up as the program runs: its base is
/// the build folder and its configuration file a copy of ShopCompare.exe.config, so reading and
/// saving settings go to that file. The window is made as Program makes it, and the test drives it
/// through its controls. Message boxes and save dialogs are answered here, never left open.
/// </summary>
public class ProgramDriver : MarshalByRefObject, IDisposable
{
    Form1 form;
    readonly Timer timer = new Timer { Interval = 50 };
    readonly List<string> messages = new List<string>();
    readonly Queue<DialogResult> answers = new Queue<DialogResult>();
    string saveAs;
    bool cancelRequested;
    Form answeredDialog;
    static AppDomain lastDomain;

    /// <summary>Writes a fresh copy of the program's config with the given settings.</summary>
    public static string NewConfig(params (string key, string value)[] settings)
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        XDocument config = XDocument.Load(Path.Combine(dir, "ShopCompare.exe.config"));
        foreach (var (key, value) in settings)
        {
            config.Descendants("add").Single(a => (string)a.Attribute("key") == key).SetAttributeValue("value", value);
        }
        string path = Path.Combine(Path.GetTempPath(), "ShopCompare-" + Guid.NewGuid().ToString("N") + ".exe.config");
        config.Save(path);
        return path;
    }

    /// <summary>
    /// Starts the program with the given config file, in a new application domain. The domain of
    /// the program before it is unloaded first: under Mono, a new domain's start crashed the test
    /// host now and then while the earlier domains stayed, with their timers and threads.
    /// </summary>
    public static ProgramDriver Start(string configFile)
    {
        if (lastDomain != null) AppDomain.Unload(lastDomain);
        var setup = new AppDomainSetup
        {
            ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
            ConfigurationFile = configFile,
        };
        AppDomain domain = lastDomain = AppDomain.CreateDomain("program-" + Guid.NewGuid().ToString("N"), null, setup);
        var driver = (ProgramDriver)domain.CreateInstanceAndUnwrap(typeof(ProgramDriver).Assembly.FullName, typeof(ProgramDriver).FullName);
        driver.Open();
        return driver;
    }

    public override object InitializeLifetimeService() => null;

    void Open()
    {
        // Under Mono, the first use of System.Web's HttpRuntime (RestSharp's URL encoding reaches
        // it) swaps in ASP.NET's configuration system, which in any application domain but the
        // process's first finds no appSettings. The program runs in the first domain, where it
        // does; here the swap is made at once and undone, so this domain reads its config as the
        // program does.
        FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        object clientSystem = system.GetValue(null);
        RuntimeHelpers.RunClassConstructor(typeof(System.Web.HttpRuntime).TypeHandle);
        system.SetValue(null, clientSystem);
        form = new Form1();
        timer.Tick += AnswerDialogs;
        form.Show();
        Application.DoEvents();
    }

    public void Dispose()
    {
        timer.Stop();
        form.Dispose();
    }

    /// <summary>Closes the window, as its close button does.</summary>
    public void Close() => form.Close();

    /// <summary>Whether the window is gone: closed, or ended by an unhandled exception.</summary>
    public bool Closed => form.IsDisposed;

    /// <summary>Every message box shown so far, as "caption: text".</summary>
    public string[] Messages => messages.ToArray();

    /// <summary>The next message boxes get these answers in turn; the others Yes or OK.</summary>
    public void Answer(params DialogResult[] results)
    {
        foreach (DialogResult r in results) answers.Enqueue(r);
    }

    /// <summary>The next save dialog is answered with this path.</summary>
    public void SaveAs(string path) => saveAs = path;

    /// <summary>Clicks キャンセル as soon as a run shows it.</summary>
    public void CancelWhenRunning() => cancelRequested = true;

    T Field<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

    public string Text(string control) => Field<Control>(control).Text;

    public bool Enabled(string control) => Field<Control>(control).Enabled;

    public void Type(string control, string text) => Field<Control>(control).Text = text;

    public void Choose(string comboBox, int index) => Field<ComboBox>(comboBox).SelectedIndex = index;

    public void Check(string radioButton) => Field<RadioButton>(radioButton).Checked = true;

    /// <summary>Brings the control's tab to the front and clicks it, as a user would.</summary>
    public void Click(string button)
    {
        var b = Field<Button>(button);
        for (Control c = b.Parent; c != null; c = c.Parent)
        {
            if (c is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
        }
        Application.DoEvents();
        timer.Start();
        try
        {
            Assert.True(b.CanSelect, button + " cannot be clicked");
            b.PerformClick();
        }
        finally
        {
            timer.Stop();
        }
    }

    /// <summary>The rows of the results table that the grid shows, each cell as text.</summary>
    public string[][] Rows()
    {
        DataTable table = Field<DataTable>("table");
        return table.DefaultView.Cast<DataRowView>().Select(r => r.Row.ItemArray.Select(v => v.ToString()).ToArray()).ToArray();
    }

    /// <summary>The grid's cell of the given row and column name.</summary>
    public string Cell(int row, string column) => Field<DataGridView>("dataGridView1").Rows[row].Cells[column].Value?.ToString();

    /// <summary>Drags the grid's horizontal scroll bar to its end, as a user does, and paints it.</summary>
    public void ScrollToLastColumn()
    {
        DataGridView grid = Field<DataGridView>("dataGridView1");
        var bar = (ScrollBar)typeof(DataGridView).GetProperty("HorizontalScrollBar", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(grid);
        bar.Value = bar.Maximum;
        typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Maximum) });
        grid.Refresh();
    }

    /// <summary>Clicks the content of a grid cell, as a click on a link cell does.</summary>
    public void ClickCell(int row, string column)
    {
        DataGridView grid = Field<DataGridView>("dataGridView1");
        var args = new DataGridViewCellEventArgs(grid.Columns[column].Index, row);
        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { args });
    }

    /// <summary>Clicks the link of a link label.</summary>
    public void ClickLink(string linkLabel)
    {
        LinkLabel label = Field<LinkLabel>(linkLabel);
        var args = new LinkLabelLinkClickedEventArgs(label.Links[0]);
        typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { args });
    }

    void AnswerDialogs(object sender, EventArgs e)
    {
        Button cancel = Field<Button>("btn_Cancel");
        if (cancelRequested && cancel.Visible && cancel.Enabled)
        {
            cancelRequested = false;
            form.BeginInvoke((Action)cancel.PerformClick);
        }
        foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
        {
            Type type = open.GetType();
            if (type.Name == "MessageBoxForm")
            {
                string text = (string)type.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open);
                messages.Add(open.Text + ": " + text);
                var buttons = (MessageBoxButtons)type.GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open);
                open.DialogResult = answers.Count > 0 ? answers.Dequeue() : buttons == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK;
            }
            else if (type.Name == "DialogForm" && open != answeredDialog)
            {
                // A save dialog: the file name is typed and 保存 clicked, or it is cancelled.
                answeredDialog = open;
                var dialog = type.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(open);
                if (saveAs == null)
                {
                    open.DialogResult = DialogResult.Cancel;
                    continue;
                }
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = saveAs;
                saveAs = null;
                var save = (Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                form.BeginInvoke((Action)save.PerformClick);
            }
        }
    }
}

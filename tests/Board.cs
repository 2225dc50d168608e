// Opens the board as the host program does and drives it as a user: messages are read and
// answered, dialogs acted on as they show.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dass.FlexGrid;
using Host;
using MySqlConnector;

/// <summary>
/// Each test class keeps one Board as a field, and xUnit builds a new instance of the class for
/// each test. So the constructor clears the board tables, the host file table and the files folder
/// before every test, and Dispose closes the host and clears the Employee variable after it.
/// </summary>
public class Board : IDisposable
{
    /// <summary>
    /// Every message text passed to MainFrame.Show is added here in order. Open clears the list, so
    /// tests see only the messages raised by their own steps.
    /// </summary>
    public readonly List<string> Shown = new List<string>();
    /// <summary>
    /// This value is returned only for YesNo messages; any other button set gets OK. Tests set it
    /// to No to decline one question and then set it back.
    /// </summary>
    public DialogResult Answer = DialogResult.Yes;
    public HostForm Host;

    public Board()
    {
        // Messages go to Shown instead, and a yes/no question gets Answer, so tests can read and
        // answer them without a user.
        MainFrame.Show = (text, buttons) => { Shown.Add(text); return buttons == MessageBoxButtons.YesNo ? Answer : DialogResult.OK; };
        // By default no files are chosen; FileTests replaces this with its own two files.
        dzCGFile.dzCGFileList.ChooseFiles = () => new string[0];
        // All three deletes run as one batch through Sql, and the table it returns is ignored.
        Sql("DELETE FROM CG_BOARD_COMMENTS; DELETE FROM CG_BOARD; DELETE FROM HOST_FILE");
        // Files left by an earlier test would otherwise be counted by FileTests' Stored().
        if (System.IO.Directory.Exists(Settings.Get("FilesFolder"))) System.IO.Directory.Delete(Settings.Get("FilesFolder"), true);
    }

    public static DataTable Sql(string sql, params object[] values)
    {
        using (MySqlConnection con = new MySqlConnection(MainFrame.ConnectionString))
        {
            MySqlCommand command = new MySqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
            DataTable table = new DataTable();
            new MySqlDataAdapter(command).Fill(table);
            return table;
        }
    }

    /// <summary>A notice of the employee posted on the date; its number.</summary>
    public static int Notice(string title, string date, string writer)
    {
        // The single date fills the start, the end and WT_YEAR_MONTH, so Notice("x", "20261201",
        // "E001") makes a notice whose period is only 20261201. LAST_INSERT_ID on the same
        // connection returns its NO_BOARD.
        return Convert.ToInt32(Sql("INSERT INTO CG_BOARD (CD_COMPANY, TITLE, CONTENTS, PERIOD_START_BOARD, PERIOD_END_BOARD, WT_YEAR_MONTH, WT_TIME, ID_INSERT) " +
            "VALUES ('1000', @p0, 'contents', @p1, @p1, @p1, '09:00', @p2); SELECT LAST_INSERT_ID()", title, date, writer).Rows[0][0]);
    }

    public static void Reply(int notice, string contents, string writer)
    {
        // The reply date and time are always 20261201 and 0930, whatever the day the test runs.
        Sql("INSERT INTO CG_BOARD_COMMENTS (CD_COMPANY, NO_BOARD, CONTENTS, DTS_DATE, DTS_TIME, ID_INSERT) VALUES ('1000', @p0, @p1, '20261201', '0930', @p2)", notice, contents, writer);
    }

    /// <summary>Starts the host signed in as the employee and shows the board.</summary>
    public Board Open(string employee)
    {
        // Reopening disposes the old host first, so a test can sign in again, possibly as another
        // employee, on a fresh form.
        if (Host != null) Host.Dispose();
        // The employee goes through this variable and must be set before the form is built.
        Environment.SetEnvironmentVariable("Employee", employee);
        Host = new HostForm();
        Host.Show();
        // Queued window messages are processed so that the form finishes showing before the test
        // reads its grids.
        Application.DoEvents();
        Shown.Clear();
        return this;
    }

    /// <summary>
    /// Both grids are looked up on each access, so after a new Open they refer to the new host's
    /// grids.
    /// </summary>
    public FlexGrid Notices { get { return Find<FlexGrid>(Host, "flexGrid"); } }
    public FlexGrid Replies { get { return Find<FlexGrid>(Host, "flexGrid2"); } }

    public static T Find<T>(Control parent, string name) where T : Control
    {
        // The search covers all descendants. With no match, indexing [0] throws, and a control of
        // another type makes the cast throw.
        return (T)parent.Controls.Find(name, true)[0];
    }

    public void Toolbar(string text)
    {
        // First throws when no toolbar item has exactly this text.
        Host.Toolbar.Items.Cast<ToolStripItem>().First(item => item.Text == text).PerformClick();
    }

    public void Click(string button)
    {
        Press(Host, button);
    }

    public static void Press(Control parent, string button)
    {
        Find<Button>(parent, button).PerformClick();
    }

    /// <summary>Fills the notice dialog's title and contents.</summary>
    public static void Type(Form dialog, string title, string contents)
    {
        Find<TextBox>(dialog, "txtTITLE").Text = title;
        Find<TextBox>(dialog, "txtCONTENTS").Text = contents;
    }

    /// <summary>Runs the action on the notice dialog once it shows; the action closes it.</summary>
    public static void OnDialog(Action<Form> action)
    {
        // The timer must be started before the click that opens the dialog, because that click may
        // not return until the dialog closes. Its ticks still run from the message loop, every 50
        // ms, until a visible P_CG_BOARD_SUB form appears.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "P_CG_BOARD_SUB" && f.Visible);
            if (dialog == null) return;
            // Disposing the timer before the action means the action runs once, even if the action
            // shows messages that let more ticks fire.
            timer.Dispose();
            action(dialog);
        };
        timer.Start();
    }

    /// <summary>Double-clicks the notice grid's current row, which opens the dialog.</summary>
    public void OpenNotice(int row, Action<Form> action)
    {
        // Row 0 is the header, so 1 is the first notice; with two notices, Rows.Count is 3.
        Notices.Row = row;
        OnDialog(action);
        // OnDoubleClick is protected, so it is called through reflection to raise the grid's
        // DoubleClick as a user's double-click would.
        typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Notices, new object[] { EventArgs.Empty });
    }

    public void Dispose()
    {
        if (Host != null) Host.Dispose();
        // Clearing the variable stops the signed-in employee from carrying over into the next
        // test.
        Environment.SetEnvironmentVariable("Employee", null);
    }
}

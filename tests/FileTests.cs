/*
 * Checks that files attached to a notice are listed in its dialog, recorded in HOST_FILE, stored
 * in the files folder, and removed when detached or when the notice is deleted. Before each test,
 * the constructor writes two temp files, makes the file chooser return them, opens the board as
 * E001 and saves a new notice with both files through the dialog. The local OpenNotice captures
 * the dialog's file list before running the action, and closes the dialog if the action left it
 * open. Stored reads back the contents of the stored files, sorted, so the checks do not depend on
 * their names on disk.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using dzCGFile;
using Host;
using Xunit;

public class FileTests : IDisposable
{
    readonly Board board = new Board();
    readonly string[] files = { Path.Combine(Path.GetTempPath(), "a.txt"), Path.Combine(Path.GetTempPath(), "b.txt") };

    public FileTests()
    {
        File.WriteAllText(files[0], "first");
        File.WriteAllText(files[1], "second");
        // One press of "add" in the dialog attaches both a.txt and b.txt.
        dzCGFileList.ChooseFiles = () => files;
        board.Open("E001");
        // The handler is set before the toolbar click that opens the new-notice dialog.
        Board.OnDialog(d =>
        {
            Board.Type(d, "with files", "see the files");
            Board.Press(d, "add");
            Board.Press(d, "btnSave");
        });
        board.Toolbar("추가");
    }

    public void Dispose() { board.Dispose(); }

    static string[] Stored()
    {
        // Sorting the contents makes the comparison independent of the stored file names and their
        // order.
        return Directory.GetFiles(Settings.Get("FilesFolder")).Select(File.ReadAllText).OrderBy(s => s).ToArray();
    }

    /// <summary>Opens the notice, lists its files, acts on the dialog, then closes it when the action left it open.</summary>
    string[] OpenNotice(Action<Form> action)
    {
        string[] listed = null;
        board.OpenNotice(1, d =>
        {
            // The list is read before the action, so it shows the files as saved when the dialog
            // opened.
            listed = Board.Find<ListBox>(d, "list").Items.Cast<object>().Select(item => item.ToString()).ToArray();
            action(d);
            // The close button is pressed only if the dialog is still visible, so an action that
            // already closed it is not followed by a second close.
            if (d.Visible) Board.Press(d, "btnClose");
        });
        return listed;
    }

    [Fact]
    public void FilesAddedToANewNoticeAreStoredUnderItsNumber()
    {
        // The constructor's notice is the only one, so it sits in row 1.
        object notice = board.Notices[1, "NO_BOARD"];
        Assert.Equal("Y", board.Notices[1, "FILES_YN"]);
        Assert.Equal(new[] { "a.txt", "b.txt" }, OpenNotice(d => { }));
        // Files are keyed by business 'BOARD' and by the notice number as text.
        Assert.Equal(2, Board.Sql("SELECT * FROM HOST_FILE WHERE CD_BUSINESS = 'BOARD' AND CD_KEY = @p0", notice.ToString()).Rows.Count);
        Assert.Equal(new[] { "first", "second" }, Stored());
    }

    [Fact]
    public void ARemovedFileAndADeletedNoticesFilesAreGone()
    {
        OpenNotice(d =>
        {
            Board.Find<ListBox>(d, "list").SelectedIndex = 0;
            Board.Press(d, "remove");
            Board.Press(d, "btnSave");
        });
        // Index 0 was a.txt, so after removing it and saving, only b.txt is listed and only
        // "second" stays on disk.
        Assert.Equal(new[] { "b.txt" }, OpenNotice(d => { }));
        Assert.Equal(new[] { "second" }, Stored());

        // Answer is still Yes, so the delete question is accepted.
        OpenNotice(d => Board.Press(d, "btnDelete"));
        Assert.Empty(Board.Sql("SELECT * FROM HOST_FILE").Rows);
        Assert.Empty(Stored());
    }
}

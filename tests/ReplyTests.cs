/*
 * Drives the reply grid of the board's first notice and its add, save and delete buttons. The
 * constructor inserts one notice dated 20261201 and keeps its number for seeding replies with
 * Board.Reply. Tests then open the board as E001 or E002 and check how replies save and load. They
 * also check that only a reply's writer can edit or delete it, and that a deletion reaches the
 * database only at the next save.
 */
using System;
using System.Windows.Forms;
using Xunit;

public class ReplyTests : IDisposable
{
    readonly Board board = new Board();
    readonly string today = DateTime.Today.ToString("yyyyMMdd");
    readonly int notice;

    public ReplyTests()
    {
        notice = Board.Notice("공지", "20261201", "E001");
    }

    public void Dispose() { board.Dispose(); }

    Button Button(string name) { return Board.Find<Button>(board.Host, name); }

    [Fact]
    public void RepliesOfTwoEmployeesAreSavedAndLoadWithNameDateAndTime()
    {
        foreach (string employee in new[] { "E001", "E002" })
        {
            board.Open(employee);
            board.Click("btn_re_Add");
            // After btn_re_Add, the current row is the new reply, so the contents are typed there.
            board.Replies[board.Replies.Row, "CONTENTS"] = "reply of " + employee;
            board.Click("btn_re_Save");
            // Open cleared Shown, so index 0 is this save's message.
            Assert.Equal("저장이 완료되었습니다.", board.Shown[0]);
        }
        board.Open("E001");
        // One header row plus the two saved replies makes 3.
        Assert.Equal(3, board.Replies.Rows.Count);
        // Replies saved through the grid take today's date, unlike Board.Reply, which always uses
        // 20261201.
        Assert.Equal(new object[] { "reply of E001", "김철수", today }, new[] { board.Replies[1, "CONTENTS"], board.Replies[1, "nm_kor"], board.Replies[1, "dts_date"] });
        Assert.Equal(new object[] { "reply of E002", "이영희", "E002" }, new[] { board.Replies[2, "CONTENTS"], board.Replies[2, "nm_kor"], board.Replies[2, "no_emp"] });
        // The time is four digits, hours then minutes, for example 0930.
        Assert.Matches("^[0-2][0-9][0-5][0-9]$", board.Replies[2, "dts_time"].ToString());
    }

    [Fact]
    public void OnlyItsWriterCanEditOrDeleteAReply()
    {
        Board.Reply(notice, "theirs", "E002");
        Board.Reply(notice, "mine", "E001");
        board.Open("E001");
        // Cell 0 holds E002's reply and cell 1 E001's own, in the order they were seeded.
        board.Replies.CurrentCell = board.Replies["CONTENTS", 0];
        // BeginEdit returning false means the other employee's reply cannot be edited.
        Assert.False(board.Replies.BeginEdit(false));
        Assert.False(Button("btn_re_Del").Enabled);
        Assert.False(Button("btn_re_Save").Enabled);

        board.Replies.CurrentCell = board.Replies["CONTENTS", 1];
        Assert.True(board.Replies.BeginEdit(false));
        Assert.True(Button("btn_re_Del").Enabled);
        Assert.True(Button("btn_re_Save").Enabled);

        // The buttons are still on when the other's reply is chosen again; it is kept.
        board.Replies.EndEdit();
        board.Replies.CurrentCell = board.Replies["CONTENTS", 0];
        board.Click("btn_re_Del");
        board.Click("btn_re_Save");
        // Both seeded replies remain, so the delete and save did not touch the other employee's
        // reply.
        Assert.Equal(2, Board.Sql("SELECT * FROM CG_BOARD_COMMENTS").Rows.Count);
    }

    [Fact]
    public void AReplyIsDeletedOnYesAtTheNextSave()
    {
        Board.Reply(notice, "one", "E001");
        board.Open("E001");
        // Declining the delete question keeps the row: one header plus one reply.
        board.Answer = DialogResult.No;
        board.Click("btn_re_Del");
        Assert.Equal(2, board.Replies.Rows.Count);

        board.Answer = DialogResult.Yes;
        board.Click("btn_re_Del");
        // After Yes, the reply is still in the table until the next save.
        Assert.Equal(1, Board.Sql("SELECT * FROM CG_BOARD_COMMENTS").Rows.Count);
        board.Click("btn_re_Save");
        Assert.Empty(Board.Sql("SELECT * FROM CG_BOARD_COMMENTS").Rows);
        Assert.False(board.Replies.HasNormalRow);
    }

    [Fact]
    public void AReplyWithoutContentsIsRefused()
    {
        board.Open("E001");
        board.Click("btn_re_Add");
        board.Click("btn_re_Save");
        // The refusal is the only message, and nothing is written to the table.
        Assert.Equal(new[] { "내용은(는) 필수입력항목 입니다." }, board.Shown);
        Assert.Empty(Board.Sql("SELECT * FROM CG_BOARD_COMMENTS").Rows);
    }
}

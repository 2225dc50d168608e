/*
 * Drives the notice list and the notice dialog: listing with replies, search filters and their
 * date checks, adding, reading as another employee, editing, deleting, and refused saves. Each
 * test seeds CG_BOARD with Board.Notice and opens the board as E001 or E002. It then checks the
 * grid, the table rows and the messages recorded in board.Shown. today holds the current date in
 * the yyyyMMdd form the period columns use.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Duzon.Common.Controls;
using Xunit;

public class NoticeTests : IDisposable
{
    readonly Board board = new Board();
    readonly string today = DateTime.Today.ToString("yyyyMMdd");

    public void Dispose() { board.Dispose(); }

    [Fact]
    public void OpeningListsTheNoticesAndTheFirstOnesReplies()
    {
        // Only the newer notice gets a reply, so the reply grid shows what belongs to the notice
        // listed first.
        int older = Board.Notice("older", "20261101", "E001");
        int newer = Board.Notice("newer", "20261201", "E002");
        Board.Reply(newer, "a reply", "E001");
        board.Open("E001");
        // One header row plus the two notices makes 3, newest first.
        Assert.Equal(3, board.Notices.Rows.Count);
        Assert.Equal(newer, board.Notices[1, "NO_BOARD"]);
        Assert.Equal(older, board.Notices[2, "NO_BOARD"]);
        // The writer column shows the name expected for E002, who wrote the newer notice.
        Assert.Equal("이영희", board.Notices[1, "NM_EMP_WRITER"]);
        Assert.Equal("a reply", board.Replies[1, "CONTENTS"]);
        Assert.Equal("김철수", board.Replies[1, "nm_kor"]);

        // A search that lists no notice leaves no replies either.
        Board.Find<TextBox>(board.Host, "txtTitle").Text = "none";
        // No title contains "none", so one message is recorded and no replies remain.
        board.Toolbar("조회");
        Assert.Equal(new[] { "조회된 내용이 없습니다." }, board.Shown);
        Assert.False(board.Replies.HasNormalRow);
    }

    [Fact]
    public void SearchKeepsTitleAndPeriodMatchesNewestFirstWithTodaysInBlue()
    {
        // Only titles containing the searched text, with a period within the range, should match.
        // The 2025 notice falls before the start date set below, and the second notice lacks the
        // text, which leaves 2 rows plus the header.
        Board.Notice("회의 결과", "20250105", "E001");
        Board.Notice("휴가 안내", "20260105", "E001");
        Board.Notice("회의 안내", "20260301", "E001");
        Board.Notice("회의 알림", today, "E001");
        board.Open("E001");
        // Only today's notice is drawn in blue; the next row has no style at all.
        Assert.Equal(Color.Blue, board.Notices.Rows[1].Style.ForeColor);
        Assert.Null(board.Notices.Rows[2].Style);

        Board.Find<TextBox>(board.Host, "txtTitle").Text = "회의";
        Board.Find<DatePicker>(board.Host, "dtpPeriodStartBoard").Text = "20260101";
        board.Toolbar("조회");
        Assert.Equal(3, board.Notices.Rows.Count);
        Assert.Equal("회의 알림", board.Notices[1, "TITLE"]);
        Assert.Equal("회의 안내", board.Notices[2, "TITLE"]);
    }

    [Fact]
    public void SearchRefusesAnEmptyDateAndAStartAfterTheEnd()
    {
        Board.Notice("first", today, "E001");
        board.Open("E001");
        // This notice is inserted after opening, so it appears only if a search reloads the list.
        // The final count of 2 shows that neither refused search did.
        Board.Notice("second", today, "E001");
        DatePicker start = Board.Find<DatePicker>(board.Host, "dtpPeriodStartBoard"), end = Board.Find<DatePicker>(board.Host, "dtpPeriodEndBoard");

        end.Text = "";
        board.Toolbar("조회");
        // Only the last message is checked, since a test run may record others before it.
        Assert.Equal("공지기간중 종료일자은(는) 필수입력항목 입니다.", board.Shown[board.Shown.Count - 1]);

        // A start date of 20270101 after an end date of 20261231 is refused.
        start.Text = "20270101";
        end.Text = "20261231";
        board.Toolbar("조회");
        Assert.Equal("공지기간중 시작일자가 종료일자보다 클 수는 없습니다.", board.Shown[board.Shown.Count - 1]);
        Assert.Equal(2, board.Notices.Rows.Count);
    }

    [Fact]
    public void AddingANoticeSavesItAndListsItWithItsNumber()
    {
        board.Open("E001");
        string writer = null;
        // The writer box is read as the dialog opens, before typing, to check that it is prefilled
        // with the signed-in employee's name.
        Board.OnDialog(d => { writer = Board.Find<TextBox>(d, "txtNM_EMP_WRITER").Text; Board.Type(d, "새 공지", "내용입니다"); Board.Press(d, "btnSave"); });
        board.Toolbar("추가");

        DataRow saved = Board.Sql("SELECT * FROM CG_BOARD").Rows[0];
        Assert.Equal("김철수", writer);
        // A new notice's period defaults to today through one month later. For example, a notice
        // added on 20260115 ends on 20260215.
        Assert.Equal(new object[] { "새 공지", "내용입니다", "E001", today, DateTime.Today.AddMonths(1).ToString("yyyyMMdd") },
            new[] { saved["TITLE"], saved["CONTENTS"], saved["ID_INSERT"], saved["PERIOD_START_BOARD"], saved["PERIOD_END_BOARD"] });
        Assert.Equal(saved["NO_BOARD"], board.Notices[1, "NO_BOARD"]);
        // Exactly two messages, in order: the save question, answered Yes, and the done message.
        Assert.Equal(new[] { "저장하시겠습니까?", "저장되었습니다." }, board.Shown);
    }

    [Fact]
    public void AnotherEmployeeOpensANoticeReadOnlyAndItsReadCountRises()
    {
        int notice = Board.Notice("공지", today, "E001");
        board.Open("E002");
        // Each value starts opposite to the one expected, so the asserts also prove the dialog
        // handler ran.
        bool save = true, delete = true, titleReadOnly = false;
        board.OpenNotice(1, d =>
        {
            save = Board.Find<Button>(d, "btnSave").Enabled;
            delete = Board.Find<Button>(d, "btnDelete").Enabled;
            titleReadOnly = Board.Find<TextBox>(d, "txtTITLE").ReadOnly;
            Board.Press(d, "btnClose");
        });
        Assert.False(save);
        Assert.False(delete);
        Assert.True(titleReadOnly);
        // Opening the notice as a non-writer leaves CNT_READ at 1, both in the table and in the
        // list's row.
        Assert.Equal(1, Board.Sql("SELECT CNT_READ FROM CG_BOARD").Rows[0][0]);
        Assert.Equal(1, board.Notices[1, "CNT_READ"]);
    }

    [Fact]
    public void ItsWriterEditsANotice()
    {
        Board.Notice("old title", today, "E001");
        board.Open("E001");
        // Saved unchanged, the notice gets no update.
        board.OpenNotice(1, d => Board.Press(d, "btnSave"));
        // ID_UPDATE staying null shows that no update was written.
        Assert.Equal(DBNull.Value, Board.Sql("SELECT ID_UPDATE FROM CG_BOARD").Rows[0][0]);

        board.OpenNotice(1, d =>
        {
            Board.Type(d, "new title", "new contents");
            Board.Find<DatePicker>(d, "dtpPERIOD_END_BOARD").Text = "20271231";
            Board.Press(d, "btnSave");
        });
        DataRow saved = Board.Sql("SELECT * FROM CG_BOARD").Rows[0];
        // ID_UPDATE records E001, the writer who edited the notice.
        Assert.Equal(new object[] { "new title", "new contents", "20271231", "E001" }, new[] { saved["TITLE"], saved["CONTENTS"], saved["PERIOD_END_BOARD"], saved["ID_UPDATE"] });
        Assert.Equal("new title", board.Notices[1, "TITLE"]);
    }

    [Fact]
    public void ItsWriterDeletesANotice()
    {
        Board.Notice("to delete", today, "E001");
        board.Open("E001");
        board.OpenNotice(1, d => Board.Press(d, "btnDelete"));
        Assert.Equal(0, Board.Sql("SELECT * FROM CG_BOARD").Rows.Count);
        // HasNormalRow being false means only the header row is left.
        Assert.False(board.Notices.HasNormalRow);
        Assert.Contains("삭제하시겠습니까?", board.Shown);
    }

    [Fact]
    public void ANoticeKeptAtTheDeleteQuestionStillSavesItsEdit()
    {
        Board.Notice("kept", today, "E001");
        board.Open("E001");
        board.OpenNotice(1, d =>
        {
            // No applies only to the delete question, and Yes is restored before the save
            // question.
            board.Answer = DialogResult.No;
            Board.Press(d, "btnDelete");
            board.Answer = DialogResult.Yes;
            Board.Type(d, "edited", "contents");
            Board.Press(d, "btnSave");
        });
        Assert.Equal("edited", Board.Sql("SELECT TITLE FROM CG_BOARD").Rows[0][0]);
    }

    [Fact]
    public void ASaveTheDatabaseRefusesKeepsTheDialogOpenAndTheNoticeUnchanged()
    {
        Board.Notice("unchanged", today, "E001");
        board.Open("E001");
        bool open = false;
        board.OpenNotice(1, d =>
        {
            // A 101-character title is one the database refuses, per the test name.
            Board.Type(d, new string('가', 101), "contents");
            Board.Press(d, "btnSave");
            // DialogResult is still None, which shows that the refused save left the dialog open.
            open = d.DialogResult == DialogResult.None;
            Board.Press(d, "btnClose");
        });
        Assert.True(open);
        Assert.DoesNotContain("저장되었습니다.", board.Shown);
        Assert.Equal("unchanged", Board.Sql("SELECT TITLE FROM CG_BOARD").Rows[0][0]);
    }

    [Fact]
    public void TheDialogRefusesAWhitespaceTitleAndEmptyContents()
    {
        board.Open("E001");
        Board.OnDialog(d =>
        {
            // A title of spaces alone is refused like an empty one.
            Board.Type(d, "   ", "contents");
            Board.Press(d, "btnSave");
            Board.Type(d, "title", "");
            Board.Press(d, "btnSave");
            Board.Press(d, "btnClose");
        });
        board.Toolbar("추가");
        // Only the first two messages are compared, one per refused save.
        Assert.Equal(new[] { "제목은(는) 반드시 입력하여야 합니다.", "내용은(는) 반드시 입력하여야 합니다." }, board.Shown.GetRange(0, 2));
        Assert.Equal(0, Board.Sql("SELECT * FROM CG_BOARD").Rows.Count);
    }
}

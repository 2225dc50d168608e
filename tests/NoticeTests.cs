using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

public class NoticeTests : IDisposable
{
    readonly Board board = new Board();

    public void Dispose() { board.Dispose(); }

    [Fact]
    public void OpeningListsTheNoticesAndTheFirstOnesReplies()
    {
        int older = Board.Notice("older", "20261101", "E001");
        int newer = Board.Notice("newer", "20261201", "E002");
        Board.Reply(newer, "a reply", "E001");
        board.Open("E001");
        Assert.Equal(3, board.Notices.Rows.Count);
        Assert.Equal(newer, board.Notices[1, "NO_BOARD"]);
        Assert.Equal(older, board.Notices[2, "NO_BOARD"]);
        Assert.Equal("이영희", board.Notices[1, "NM_EMP_WRITER"]);
        Assert.Equal("a reply", board.Replies[1, "CONTENTS"]);
        Assert.Equal("김철수", board.Replies[1, "nm_kor"]);
    }
}

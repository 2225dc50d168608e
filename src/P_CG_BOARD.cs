/*
 * Runs a notice board page with two grids: the upper grid lists notices found by title and date
 * range, and the lower grid lists the replies to the notice on the selected upper row. InitLoad
 * creates the business object, sets up both grids and the controls, wires the events, then runs a
 * first search. Every row change in the upper grid reloads the replies. Notices are added, read
 * and edited in a modal P_CG_BOARD_SUB dialog that is given a one-row copy of the upper grid's
 * table, and the list is searched again whenever the dialog closes. Replies are edited in place,
 * only the login employee's own replies can be edited or deleted, and saving sends the changed
 * reply rows through _biz and then searches again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Duzon.Common.Forms;
using Duzon.Common.Forms.Help;
using Duzon.Common.BpControls;
using Duzon.Common.Util;
using Dass.FlexGrid;
using dzCGFuncSV;

using cz=dzCGFuncSV.cZedFn;
using fz = dzCGFile.cFileZedFn;

namespace DorteRio
{
    /// <summary>
    /// 공지사항
    /// </summary>
    public partial class P_CG_BOARD : PageBase
    {
        #region < Private, Public 변수 >

        /// <summary>
        /// Carries every search and save call, so it must exist before any grid event or search
        /// runs.
        /// </summary>
        P_CG_BOARD_BIZ _biz;
        #endregion

        #region < 생성자 >
        /// <summary>
        /// 
        /// </summary>
        public P_CG_BOARD()
        {
            InitializeComponent();
        }
        #endregion

        #region < 페이지 초기화 및 폼 초기화 >

        /// <summary>
        /// 화면 초기화
        /// </summary>
        protected override void InitLoad()
        {
            base.InitLoad();
            try
            {
                // Created first because the event handlers wired in InitControl and the search at
                // the end of this block both call into it.
                this._biz = new P_CG_BOARD_BIZ(this.MainFrameInterface);
                this.MainGrids = new FlexGrid[] { this.flexGrid, this.flexGrid2 };
                this.InitGrid();
                this.InitGrid2();
                this.InitControl();

                // The first search relies on the default dates set in InitControl, because
                // BeforeSearch rejects empty dates.
                OnToolBarSearchButtonClicked(null, null);
            }
            catch (Exception ex) { MsgEnd(ex); }
        }

        /// <summary>
        /// Grid 초기화
        /// </summary>
        private void InitGrid()
        {
            try
            {
                // Processes pending window messages before the grid is rebuilt.
                Application.DoEvents();
                flexGrid.BeginSetting(1, 1, false);
                flexGrid.Cols[0].Visible = true;
                // Later code reads the fields NO_BOARD, FILES_YN, WT_YEAR_MONTH and CNT_READ by
                // these names, and ShowEditForm reuses the bound table's schema.
                new cSetCol(this.flexGrid)
                    .Add(cSetCol.emType.LABEL, false, 75, 100, cSetCol.emAlign.CENTER, "NO_BOARD", "등록번호")
                    .Add(cSetCol.emType.STRING, false, 35, 100, cSetCol.emAlign.CENTER, "FILES_YN", "첨부")
                    .Add(cSetCol.emType.STRING, false, 720, 100, cSetCol.emAlign.LEFT, "TITLE", "제목")
                    .Add(cSetCol.emType.STRING, false, 110, 100, cSetCol.emAlign.CENTER, "NM_EMP_WRITER", "게시자")
                    .Add(cSetCol.emType.DATE_YEARMON, false, 75, 100, cSetCol.emAlign.CENTER, "WT_YEAR_MONTH", "게시일자")
                    .Add(cSetCol.emType.LABEL, false, 75, 100, cSetCol.emAlign.CENTER, "WT_TIME", "작성시간")
                    .Add(cSetCol.emType.LABEL, false, 65, "CNT_READ", "열람횟수");
                flexGrid.EndSetting(GridStyleEnum.Green, C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn);
                flexGrid.Redraw = true;
                flexGrid.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
                flexGrid.ExtendLastCol = false;

                base.SetUserGrid(flexGrid);
                // A double-click opens the selected notice in the edit dialog, either writable or
                // read-only.
                this.flexGrid.DoubleClick += new EventHandler(flexGrid_DoubleClick);

                // The CODE/NAME pair of the combo table turns the stored FILES_YN codes into
                // display names.
                DataSet dsCombo = GetComboData("S;CG_N000051");
                flexGrid.SetDataMap("FILES_YN", dsCombo.Tables[0], "CODE", "NAME");
            }
            catch (Exception ex) { MsgEnd(ex); }
        }
        private void InitGrid2()
        {
            try
            {
                flexGrid2.BeginSetting(1, 1, false);
                flexGrid2.Cols[0].Visible = true;
                // CONTENTS is the only column built with true as the second argument. Row_Add also
                // writes cd_company, no_board and no_emp, which are not set up here, so they must
                // come from the table bound in Set_Comments_Search.
                new cSetCol(this.flexGrid2)
                    .Add(cSetCol.emType.LABEL, false, 75, 100, cSetCol.emAlign.CENTER, "no_board_comment", "번호")
                    .Add(cSetCol.emType.STRING, true, 800, 1000, cSetCol.emAlign.LEFT, "CONTENTS", "내용")
                    .Add(cSetCol.emType.STRING, false, 100, 100, cSetCol.emAlign.LEFT, "nm_kor", "작성자")
                    .Add(cSetCol.emType.DATE_YEARMON, false, 80, 100, cSetCol.emAlign.CENTER, "dts_date", "작성일")
                    .Add(cSetCol.emType.TIMEDIT, false, 80, 100, cSetCol.emAlign.CENTER, "dts_time", "작성시간");
                flexGrid2.EndSetting(GridStyleEnum.Green, C1.Win.C1FlexGrid.AllowSortingEnum.SingleColumn);
                flexGrid2.Redraw = true;
                flexGrid2.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
                flexGrid2.ExtendLastCol = false;

                base.SetUserGrid(flexGrid2);
            }
            catch (Exception ex) { MsgEnd(ex); }
        }

        /// <summary>
        /// Control 초기화
        /// </summary>
        private void InitControl()
        {
            try
            {
                // A fixed start date paired with today as the end date makes the default range
                // cover every notice from that start up to today.
                this.dtpPeriodStartBoard.Text = "20000101";
                this.dtpPeriodEndBoard.Value =  base.MainFrameInterface.GetDateTimeToday();

                // AfterRowChange keeps the reply grid in step with the selected notice, and
                // BeforeEdit limits reply editing to the reply's writer.
                flexGrid.AfterRowChange += new C1.Win.C1FlexGrid.RangeEventHandler(flexGrid_AfterRowChange);
                flexGrid2.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(flexGrid2_BeforeEdit);

                btn_re_Add.Click += new EventHandler(btn_re_Add_Click);
                btn_re_Del.Click += new EventHandler(btn_re_Del_Click);
                btn_re_Save.Click += new EventHandler(btn_re_Save_Click);
            }
            catch (Exception ex) { MsgEnd(ex); }
        }
        #endregion

        #region < 비지니스 로직 >

        private void Set_Comments_Search()
        {
            // Loads replies for the notice on the current upper-grid row, read as NO_BOARD, with
            // the company and employee numbers as the other keys. With no notice listed, no board
            // number is sent and the reply list comes back empty.
            DataSet ds = _biz.Comments_Search(new object[] { this.MainFrameInterface.LoginInfo.CompanyCode, this.MainFrameInterface.LoginInfo.EmployeeNo, this.flexGrid.HasNormalRow ? this.flexGrid[this.flexGrid.Row, "NO_BOARD"].ToString() : null });
            this.flexGrid2.Binding = ds.Tables[0];
        }
        #endregion

        #region < 답글 Panel Method >

        private void Row_Add()
        {
            // A reply needs a notice to belong to.
            if (!this.flexGrid.HasNormalRow) return;

            if (!BeforeAdd()) return;

            // Redraw stays off while the row is added and filled, and is switched back on at the
            // end.
            this.flexGrid2.Redraw = false;
            this.flexGrid2.Rows.Add();

            // The new row is the last one, so its index is Rows.Count - 1. Row 0 is the header.
            this.flexGrid2.Row = this.flexGrid2.Rows.Count - 1;

            this.flexGrid2[this.flexGrid2.Row, "cd_company"] = this.MainFrameInterface.LoginInfo.CompanyCode;
            // Copying the notice number is what links the new reply to the selected notice.
            this.flexGrid2[this.flexGrid2.Row, "no_board"] = this.flexGrid[this.flexGrid.Row, "no_board"];
            this.flexGrid2[this.flexGrid2.Row, "nm_kor"] = this.MainFrameInterface.LoginInfo.EmployeeName;
            this.flexGrid2[this.flexGrid2.Row, "no_emp"] = this.MainFrameInterface.LoginInfo.EmployeeNo;
            this.flexGrid2[this.flexGrid2.Row, "dts_date"] = this.MainFrameInterface.GetStringToday;
            // Takes the four characters starting at index 8, so the string must be at least 12
            // characters long or Substring throws. The exception is caught by the button handler.
            this.flexGrid2[this.flexGrid2.Row, "dts_time"] = this.MainFrameInterface.GetStringDetailToday.Substring(8, 4);

            this.flexGrid2.AddFinished();
            this.flexGrid2.Redraw = true;
        }

        private void Row_Del()
        {
            if (!this.flexGrid.HasNormalRow) return;

            if (!this.flexGrid2.HasNormalRow) return;

            // Only its writer may remove a reply, by the rule Set_Editing applies to edits.
            if (this.flexGrid2[this.flexGrid2.Row, "no_emp"].ToString() != this.MainFrameInterface.LoginInfo.EmployeeNo) return;

            // Removing the row only changes the grid. Nothing reaches the database until Row_Save
            // runs. Answering No leaves the row in place.
            if (base.ShowMessage("삭제후 저장을 해야 삭제가 완료됩니다. 저장후에는 삭제된 자료의 복구가 불가능합니다. 삭제하시겠습니까?", "IY2") == DialogResult.No) return;

            this.flexGrid2.Rows.Remove(this.flexGrid2.Row);
        }

        private void Row_Save()
        {
            // Checks the CONTENTS column of the reply grid. If the check fails, the save stops
            // here.
            cCheckVerify verify = new cCheckVerify(this.flexGrid2).Add("CONTENTS", "내용");
            if (!verify.Check) return;

            // A null or empty change table means there is nothing to send, so the method returns
            // without a message.
            DataTable dt = this.flexGrid2.GetChanges();
            if (dt == null || dt.Rows.Count == 0) return;

            ResultData result = _biz.Comments_Save(dt);
            if (result.Result)
            {
                // 데이터 재조회
                this.flexGrid2.AcceptChanges();
                base.ShowMessage(공통메세지.저장이완료되었습니다);
                // The search rebinds the notice grid, and the row change it may cause reloads the
                // replies.
                this.OnToolBarSearchButtonClicked(null, null);
            }
            else
            {
                base.ShowMessage(공통메세지.처리중오류가발생하였습니다__);
            }
        }

        /// <summary>
        /// Decides per edit attempt: the edit is allowed only when the row's no_emp equals the
        /// login employee number. The Delete and Save buttons are enabled or disabled here too, so
        /// their state follows the last edit attempt, not the last selected row.
        /// </summary>
        private void Set_Editing(C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // With no reply rows, e.Cancel keeps its incoming value and the buttons are left as
            // they are.
            if (!flexGrid2.HasNormalRow) return;
            // Rows made by Row_Add carry the login employee number, so a new reply always passes
            // this check.
            if (this.flexGrid2[this.flexGrid2.Row, "no_emp"].ToString() == this.MainFrameInterface.LoginInfo.EmployeeNo)
            {
                e.Cancel = false;

                this.btn_re_Del.Enabled = true;
                this.btn_re_Save.Enabled = true;
            }
            else
            {
                e.Cancel = true;

                this.btn_re_Del.Enabled = false;
                this.btn_re_Save.Enabled = false;
            }
        }

        #endregion

        #region < 이벤트 처리 >

        /// <summary>
        /// Grid 더블클릭 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flexGrid_DoubleClick(object sender, EventArgs e)
        {
            if (!flexGrid.HasNormalRow) return;

            try
            {
                DataRow dr = flexGrid.GetDataRow(flexGrid.Row);
                if (dr != null)
                {
                    BoardEditType editType = BoardEditType.ReadOnly;
                    // Only the notice's writer, stored in ID_INSERT, gets Modify. Everyone else
                    // opens the dialog read-only.
                    if (LoginInfo.EmployeeNo.Equals(dr["ID_INSERT"].ToString()) == true) // 입력자...
                    {
                        editType = BoardEditType.Modify;
                    }
                    ShowEditForm(editType, dr);
                }
            }
            catch (Exception ex) { MsgEnd(ex); }
        }

        /// <summary>
        /// Any exception from the reply reload is shown through MsgEnd instead of escaping the grid
        /// event.
        /// </summary>
        private void flexGrid_AfterRowChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            try
            {
                this.Set_Comments_Search();
            }
            catch (Exception ex) { this.MsgEnd(ex); }
        }

        private void flexGrid2_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            try
            {
                this.Set_Editing(e);
            }
            catch (Exception ex) { this.MsgEnd(ex); }
        }

        /// <summary>
        /// Passes the login company code as the first help parameter before the lookup query runs.
        /// </summary>
        void bpWriter_QueryBefore(object sender, BpQueryArgs e)
        {
            e.HelpParam.P01_CD_COMPANY = MainFrameInterface.LoginInfo.CompanyCode;
        }

        /// <summary>
        /// 조회버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnToolBarSearchButtonClicked(object sender, EventArgs e)
        {
            try
            {
                if(!BeforeSearch()) return;

                // _biz.Search reads the parameters by position: company, trimmed title, an empty
                // third value, then the start and end dates as text.
                object[] envpara = new Object[5];
                envpara[0] = LoginInfo.CompanyCode;
                envpara[1] = txtTitle.Text.Trim();
                envpara[2] = "";
                envpara[3] = this.dtpPeriodStartBoard.Text;
                envpara[4] = this.dtpPeriodEndBoard.Text;
                
                DataTable dt = _biz.Search(envpara);
                // Redraw is turned off around the rebind. The catch block switches it back on if
                // anything fails.
                this.flexGrid.Redraw = false;
                this.flexGrid.Binding = dt;
                this.flexGrid.Redraw = true;


                // With no rows, a no-data message is shown, and the styling loop below does
                // nothing because Rows.Count is only the header.
                if (!flexGrid.HasNormalRow)
                    ShowMessage(PageResultMode.SearchNoData);

                // 일자의 날짜가 오늘날짜이면 폰트를 바꿈
                for (int i = 1; i < flexGrid.Rows.Count; i++)
                {
                    // The loop starts at 1 to skip the header row. A row whose WT_YEAR_MONTH
                    // equals today's date string gets blue text.
                    if (this.flexGrid[i, "WT_YEAR_MONTH"].ToString() == this.MainFrameInterface.GetStringToday)
                    {
                        C1.Win.C1FlexGrid.CellStyle defaultStyle = flexGrid.Rows[i].Style;//기본 스타일
                        // Rows that already have a style keep it, and only unstyled rows receive
                        // the blue style.
                        if (defaultStyle == null)
                        {
                            defaultStyle = flexGrid.Styles.Add("WT_YEAR_MONTH");
                            defaultStyle.ForeColor = Color.Blue;
                            flexGrid.Rows[i].Style = defaultStyle;
                        }
                    }
                }
            }
            catch (Exception ex) { this.flexGrid.Redraw = true; this.MsgEnd(ex); }
        }

        /// <summary>
        /// Runs the base check, then requires both dates and start no later than end. Any failure
        /// shows a message and cancels the search.
        /// </summary>
        protected override bool BeforeSearch()
        {
            if (!base.BeforeSearch()) return false;

            if (string.IsNullOrEmpty(this.dtpPeriodStartBoard.Text))
            {
                ShowMessage(공통메세지._은_필수입력항목_입니다, "공지기간중 시작일자");
                return false;
            }
            if (string.IsNullOrEmpty(this.dtpPeriodEndBoard.Text))
            {
                ShowMessage(공통메세지._은_필수입력항목_입니다, "공지기간중 종료일자");
                return false;
            }

            // Compares the DateTime values rather than the text, so the order check does not
            // depend on how the dates are formatted.
            if (this.dtpPeriodStartBoard.Value > this.dtpPeriodEndBoard.Value)
            {
                ShowMessage(공통메세지.시작날짜가종료날짜보다클수는없습니다, "공지기간중 시작일자", "종료일자");
                return false;
            }

            return true;
        }
        /// <summary>
        /// 추가버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override void OnToolBarAddButtonClicked(object sender, EventArgs e)
        {
            // The base handler runs before the dialog opens.
            base.OnToolBarAddButtonClicked(sender, e);

            try
            {
                ShowEditForm(BoardEditType.Add, null);
            }
            catch (Exception ex)
            {
                MsgEnd(ex);
            }
        }

        /// <summary>
        /// Builds a one-row table with the notice grid's schema and opens the dialog on it. Add
        /// fills a new row with the login company, employee id and name, and a read count of 0.
        /// Other modes copy the selected row and add one to CNT_READ; for example, 4 becomes 5.
        /// AcceptChanges then makes 5 the row's unchanged value.
        /// </summary>
        private void ShowEditForm(BoardEditType editType, DataRow dr)
        {
            // A non-Add call with a null row does nothing.
            if (editType == BoardEditType.Add || dr != null)
            {
                try
                {
                    // Clone copies only the columns, not the rows, so the dialog never edits the
                    // grid's own rows.
                    DataTable dt = (flexGrid.DataSource as DataTable).Clone();
                    if (editType == BoardEditType.Add)
                    {
                        dr = dt.NewRow();
                        dr["CD_COMPANY"] = LoginInfo.CompanyCode;
                        dr["ID_INSERT"] = LoginInfo.EmployeeNo;
                        dr["NM_EMP_WRITER"] = LoginInfo.EmployeeName;
                        dr["CNT_READ"] = 0;
                        dt.Rows.Add(dr);
                    }
                    else
                    {
                        // ItemArray copies the values into a new row of the clone.
                        dt.Rows.Add(dr.ItemArray);
                        // A CNT_READ that does not parse as an integer throws here, and the catch
                        // block shows the error.
                        dt.Rows[0]["CNT_READ"] = Convert.ToInt32(dt.Rows[0]["CNT_READ"].ToString()) + 1;
                        dt.AcceptChanges();
                    }
                    bool isSaved = false;
                    // The selected row is saved because the search after the dialog rebinds the
                    // grid.
                    int prevRow = flexGrid.Row;
                    using (P_CG_BOARD_SUB dlg = new P_CG_BOARD_SUB(base.MainFrameInterface, dt, editType))
                    {
                        dlg.StartPosition = FormStartPosition.CenterParent;
                        // ShowDialog blocks until the dialog closes, after which IsSaved tells
                        // whether it stored anything.
                        dlg.ShowDialog();
                        isSaved = dlg.IsSaved;
                        dlg.Close();
                        //스마트 에디터의 경우는 검색후에 맨첨으로 넘어가기떄문에 textarea변경후 저장해도 두줄이상
                        //저장이 안됨!! 답변을 저장하면 다시 조회하는 로직 추가
                        OnToolBarSearchButtonClicked(null,null);
                    }

                    if (isSaved)
                    {
                        // Only after a saved edit, and only when the old index still exists, is
                        // the previous selection restored. A new notice keeps the position set by
                        // the search.
                        if (flexGrid.HasNormalRow && (flexGrid.Rows.Count > prevRow) && editType != BoardEditType.Add)
                        {
                            flexGrid.Row = prevRow;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MsgEnd(ex);
                }
            }
        }

        #endregion

        /// <summary>
        /// Each reply button handler routes exceptions to MsgEnd so a failure shows a message
        /// instead of escaping the click event.
        /// </summary>
        private void btn_re_Add_Click(object sender, EventArgs e)
        {
            try { this.Row_Add(); }
            catch (Exception ex) { this.MsgEnd(ex); }
        }

        private void btn_re_Del_Click(object sender, EventArgs e)
        {
            try { this.Row_Del(); }
            catch (Exception ex) { this.MsgEnd(ex); }
        }

        private void btn_re_Save_Click(object sender, EventArgs e)
        {
            try { this.Row_Save(); }
            catch (Exception ex) { this.MsgEnd(ex); }
        }
    }
}

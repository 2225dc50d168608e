// Stand-in for the host framework's page, dialog and main frame contract (namespace
// Duzon.Common.Forms and .Help): the host program implements IMainFrame and hands it to the page.
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dass.FlexGrid;
using Duzon.Common.Util;

namespace Duzon.Common.Forms
{
    public class LoginInfo
    {
        public string CompanyCode { get; set; }
        public string EmployeeNo { get; set; }
        public string EmployeeName { get; set; }
    }

    /// <summary>What the host's main frame does for a page: sign-in, today, procedures, messages.</summary>
    public interface IMainFrame
    {
        LoginInfo LoginInfo { get; }
        DateTime GetDateTimeToday();
        /// <summary>Today as yyyyMMdd.</summary>
        string GetStringToday { get; }
        /// <summary>Now as yyyyMMddHHmmss.</summary>
        string GetStringDetailToday { get; }
        ResultData FillDataTable(SpInfo info);
        /// <summary>Every result set of the procedure.</summary>
        ResultData FillDataSet(string spName, object[] values);
        ResultData ExecSp(string spName, object[] values);
        /// <summary>Sends each changed row of info.DataValue to its procedure, in one transaction.</summary>
        ResultData Save(SpInfo info);
        ResultData[] Save(SpInfoCollection infos);
        /// <summary>Shows the message with its arguments; a lone argument "QY2" or "IY2" asks Yes/No instead.</summary>
        DialogResult ShowMessage(string message, params object[] args);
        void MsgEnd(Exception ex);
    }

    public static class Global
    {
        public static IMainFrame MainFrame { get; set; }
    }

    public enum PageResultMode { SearchNoData }

    public static class 공통메세지
    {
        public const string 저장이완료되었습니다 = "저장이 완료되었습니다.";
        public const string 처리중오류가발생하였습니다__ = "처리 중 오류가 발생하였습니다.";
        public const string _은_필수입력항목_입니다 = "{0}은(는) 필수입력항목 입니다.";
        public const string 시작날짜가종료날짜보다클수는없습니다 = "{0}가 {1}보다 클 수는 없습니다.";
        public const string ITEM마다_반드시입력하여야합니다 = "{0}은(는) 반드시 입력하여야 합니다.";
        public const string JOB_DELETE = "삭제하시겠습니까?";
        public const string SYSTEM_JOB_SUCCESS = "작업이 완료되었습니다.";
        public const string SYSTEM_SAVE_SUCCESSFUL = "저장되었습니다.";
    }

    /// <summary>A page the host shows: the host sets MainFrameInterface and calls the toolbar methods.</summary>
    public class PageBase : UserControl
    {
        protected Label mDataArea = new Label { Dock = DockStyle.Top, Height = 40 };

        public PageBase()
        {
            Controls.Add(mDataArea);
        }

        public IMainFrame MainFrameInterface { get; set; }
        public LoginInfo LoginInfo { get { return MainFrameInterface.LoginInfo; } }
        public FlexGrid[] MainGrids { get; set; }
        public string TitleText { get { return mDataArea.Text; } set { mDataArea.Text = value; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitLoad();
        }

        protected virtual void InitLoad() { }
        protected virtual bool BeforeSearch() { return true; }
        protected virtual bool BeforeAdd() { return true; }
        public virtual void OnToolBarSearchButtonClicked(object sender, EventArgs e) { }
        public virtual void OnToolBarAddButtonClicked(object sender, EventArgs e) { }
        public void SetUserGrid(FlexGrid grid) { }

        /// <summary>"S;CODE_LIST": one table of CODE and NAME per code list after the first part.</summary>
        public DataSet GetComboData(string lists)
        {
            DataSet ds = new DataSet();
            foreach (string list in lists.Split(';').Skip(1))
            {
                SpInfo info = new SpInfo { SpNameSelect = "HOST_CODE_SELECT", SpParamsSelect = new object[] { LoginInfo.CompanyCode, list } };
                ds.Tables.Add(((DataTable)MainFrameInterface.FillDataTable(info).DataValue).Copy());
            }
            return ds;
        }

        public DialogResult ShowMessage(string message, params object[] args)
        {
            return MainFrameInterface.ShowMessage(message, args);
        }

        public DialogResult ShowMessage(PageResultMode mode)
        {
            return ShowMessage("조회된 내용이 없습니다.");
        }

        public void MsgEnd(Exception ex)
        {
            MainFrameInterface.MsgEnd(ex);
        }
    }

    /// <summary>A dialog of the framework: InitLoad runs once as it loads.</summary>
    public class CommonDialog : Form
    {
        protected PictureBox closeButton = new PictureBox();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            InitLoad();
        }

        protected virtual void InitLoad() { }
    }
}

namespace Duzon.Common.Forms.Help
{
    public interface IHelpWindow { }

    public class HelpParam
    {
        public string P01_CD_COMPANY { get; set; }
    }
}

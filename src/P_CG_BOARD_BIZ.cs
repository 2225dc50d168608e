/*
 * Wraps board stored-procedure calls behind a main frame: board and comment reads come back as a
 * DataTable or DataSet, while comment edits go to the frame's Save with separate insert, update
 * and delete procedures. Every method after the constructor depends on a usable frame being
 * available.
 */
using System.Windows.Forms;
using Duzon.Common.Forms;
using Duzon.Common.Util;
using Duzon.Windows.Print;
using Duzon.ERPU;
using Duzon.Common.BpControls;
using Duzon.ERPU.MF.CodeView;
using Duzon.Common.Forms.Help;
using Dass.FlexGrid;
using System.Data;

namespace DorteRio
{
    public class P_CG_BOARD_BIZ
    {
        private IMainFrame _mainFrame;

        public P_CG_BOARD_BIZ(IMainFrame mainFrame)
        {
            _mainFrame = mainFrame;
        }

        /// <summary>
        /// Fills only the select side of SpInfo and casts the result's DataValue to DataTable, so a
        /// non-table value fails here.
        /// </summary>
        private DataTable SearchBase(string spName, object[] param)
        {
            SpInfo spInfo = new SpInfo();
            spInfo.SpNameSelect = spName;
            spInfo.SpParamsSelect = param;

            ResultData rData = (ResultData)_mainFrame.FillDataTable(spInfo);

            return (DataTable)rData.DataValue;
        }

        internal DataTable Search(object[] param)
        {
            return SearchBase("UP_CG_BOARD_SELECT", param);
        }

        internal DataSet Comments_Search(object[] param)
        {
            // Uses the static Global.MainFrame instead of the constructor's frame, passing the
            // procedure name and parameters directly rather than through SpInfo.
            ResultData rData = (ResultData)Global.MainFrame.FillDataSet("UP_CG_BOARD_COMMENTS_SELECT", param);
            return (DataSet)rData.DataValue;
        }

        internal ResultData Comments_Save(DataTable dt)
        {
            SpInfo spInfo = new SpInfo();

            spInfo.DataValue = dt;
            // Company and user come from the injected frame's login info.
            spInfo.CompanyID = _mainFrame.LoginInfo.CompanyCode;
            spInfo.UserID = _mainFrame.LoginInfo.EmployeeNo;

            spInfo.SpNameInsert = "UP_CG_BOARD_COMMENTS_INSERT";
            spInfo.SpNameUpdate = "UP_CG_BOARD_COMMENTS_UPDATE";
            spInfo.SpNameDelete = "UP_CG_BOARD_COMMENTS_DELETE";

            // Insert and update take the same five names; delete takes only the first three.
            spInfo.SpParamsInsert = new string[] { "cd_company", "no_board", "no_board_comment", "CONTENTS", "ID_INSERT" };
            spInfo.SpParamsUpdate = new string[] { "cd_company", "no_board", "no_board_comment", "CONTENTS", "ID_INSERT" };
            spInfo.SpParamsDelete = new string[] { "cd_company", "no_board", "no_board_comment" };

            return (ResultData)_mainFrame.Save(spInfo);
        }
    }
}

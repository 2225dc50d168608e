/*
 * Wraps stored-procedure calls for a board screen. Reads go through the frame's FillDataTable, and
 * the view count is raised through ExecSp. Board and attachment tables are saved by building
 * SpInfo objects that name insert, update and delete procedures with their parameter lists. Board
 * calls use the injected frame, while Search_Common and FileSave use Global.MainFrame, so both
 * must be available.
 */
using C1.Win.C1FlexGrid;

using Duzon.Common.Forms;
using Duzon.Common.Util;
using Duzon.Common.BpControls;
using System.Data;

namespace DorteRio {
	/// <summary>
	/// Values start at 1, so ReadOnly is 1, Add is 2 and Modify is 3.
	/// </summary>
	public enum BoardEditType { ReadOnly = 1, Add, Modify};
	class P_CG_BOARD_SUB_BIZ {
	

		/// <summary>
		/// Set once by the constructor and used by SearchBase, CntUpdate and Save.
		/// </summary>
		IMainFrame _mainFrame;
		public P_CG_BOARD_SUB_BIZ(IMainFrame mainFrame ) { _mainFrame = mainFrame; }

		#region 기초DataSearch
		/// <summary>
		/// 콤보박스데이터를 검색해오는 기초함수
		/// 콤보박스객체.DataSource=SearchBase(sp명,파라미터배열변수);
		/// </summary>
		/// <param name="spName">  sp이름</param>
		/// <param name="param">sp파라메타배열 </param>
		/// <returns>콤보박스데이터테이블</returns>
		private DataTable SearchBase(string spName, object[] param)
		{
			SpInfo info = new SpInfo();
			info.SpNameSelect = spName;
			info.SpParamsSelect = param;

			// Assumes FillDataTable returns a ResultData whose DataValue holds a DataTable.
			ResultData resData = (ResultData)_mainFrame.FillDataTable(info);
			return (DataTable)resData.DataValue;
		}
		#endregion


		/// <summary>
		/// 그리드 헤더를 데이타 서치
		/// </summary>
		internal DataTable Search(object[] param)
		{
			return SearchBase("UP_CG_BOARD_SUB_SELECT", param);
		}

		/// <summary>
		/// 조회조건 콤보박스 조회에 사용
		/// </summary>
		internal DataTable Search_Common(object[] param, string spName)
		{
			SpInfo info = new SpInfo();
			info.SpNameSelect = spName;
			info.SpParamsSelect = param;

			// Same steps as SearchBase, but through Global.MainFrame instead of _mainFrame.
			ResultData resData = (ResultData)Global.MainFrame.FillDataTable(info);
			return (DataTable)resData.DataValue;
		}




		/// <summary>
		/// 조회수증가
		/// </summary>
		public bool CntUpdate(object[] param)
		{
			ResultData result = (ResultData)_mainFrame.ExecSp("UP_CG_BOARD_CNT_UPDATE", param);
			// Passes back the procedure's success flag without checking it here.
			return result.Result ;

		}


		/// <summary>
		/// 통합저장 서버 프로시져 자동 생성때 사용되는 부분
		/// 파일도 별도로 수정저장
		/// </summary>
		public ResultData Save(DataTable dt)
		{
			SpInfo spinfo = new SpInfo();
			spinfo.DataValue = dt;
			// Company code and employee number from the current login ride along with the table.
			spinfo.CompanyID = this._mainFrame.LoginInfo.CompanyCode;
			spinfo.UserID = this._mainFrame.LoginInfo.EmployeeNo;
			spinfo.SpNameInsert = "UP_CG_BOARD_INSERT";
			spinfo.SpNameUpdate = "UP_CG_BOARD_UPDATE";
			spinfo.SpNameDelete = "UP_CG_BOARD_DELETE";
			spinfo.SpParamsInsert = new string[]
			{"CD_COMPANY",
			"TITLE",
			"PERIOD_START_BOARD",
			"PERIOD_END_BOARD",
			"CONTENTS",
			"ID_INSERT"
			 };
			// The update list adds NO_BOARD and swaps ID_INSERT for ID_UPDATE, while delete needs
			// only CD_COMPANY and NO_BOARD.
			spinfo.SpParamsUpdate = new string[]{"CD_COMPANY",
			"NO_BOARD",
			"TITLE",
			"PERIOD_START_BOARD",
			"PERIOD_END_BOARD",
			"CONTENTS",
			"ID_UPDATE"
			 };
			spinfo.SpParamsDelete = new string[]{"CD_COMPANY",
			"NO_BOARD"
			 };
			return (ResultData)this._mainFrame.Save(spinfo);

		}
		public ResultData[] FileSave(DataTable dts)
		{
			SpInfoCollection splist = new SpInfoCollection();
			SpInfo spinfo = new SpInfo();
			spinfo.DataValue = dts;

			spinfo.SpNameInsert = "UP_CG_BOARD_FILES_INSERT";
			spinfo.SpNameUpdate = "UP_CG_BOARD_FILES_UPDATE";
			spinfo.SpNameDelete = "UP_CG_BOARD_FILES_DELETE";
			// File rows are identified by CD_COMPANY, NO_BOARD and SEQUENCE.
			spinfo.SpParamsInsert = new string[]{"CD_COMPANY",
			"NO_BOARD",
			"SEQUENCE",
			"SV_FILE_NAME",
			"SV_FILE_PATH",
			"CL_FILE_NAME",
			"FILE_TITLE",
			"ID_INSERT"
			 };
			spinfo.SpParamsUpdate = new string[]{"CD_COMPANY",
			"NO_BOARD",
			"SEQUENCE",
			"SV_FILE_NAME",
			"SV_FILE_PATH",
			"CL_FILE_NAME",
			"FILE_TITLE",
			"ID_UPDATE"
			 };
			spinfo.SpParamsDelete = new string[]{"CD_COMPANY",
			"NO_BOARD",
			"SEQUENCE"
			 };
			// Binds the logged-in employee number to ID_INSERT for inserts and to ID_UPDATE for
			// updates.
			spinfo.SpParamsValues.Add(ActionState.Insert, "ID_INSERT", Global.MainFrame.LoginInfo.EmployeeNo);
			spinfo.SpParamsValues.Add(ActionState.Update, "ID_UPDATE", Global.MainFrame.LoginInfo.EmployeeNo);
			splist.Add(spinfo);

			// Saving a collection yields an array of results, cast to ResultData[].
			return (ResultData[])Global.MainFrame.Save(splist);
		}
	}
}

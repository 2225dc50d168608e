/*
 * Shows, adds, edits or deletes one notice-board record held in the first row of the DataTable the
 * caller passes in, with its attachments handled by a file-list control. On load, SetFreeForm
 * copies each tagged control's text from the column named by its Tag and hooks TextChanged so
 * later edits write back into that row; the edit type then sets panel locking, title and buttons,
 * and Data_Save_Count calls CntUpdate for a record that already has a number. Save and delete send
 * only the row's changes (GetChanges) to the business object and then save the file list. After an
 * add, the record is searched again to get its new number, and the mode becomes Modify. Callers
 * read IsSaved and DialogResult once the dialog closes.
 */
#region 사용하는 네임 스페이스들.............
using C1.Win.C1FlexGrid;
using Dass.FlexGrid.ImportExport;
using Duzon.Common.BpControls;
using Duzon.Common.Controls;
using Duzon.Common.Forms;
using Duzon.Common.Forms.Help;
using Duzon.Common.Util;
using Duzon.Common.Util.Uploader;
using Duzon.ERPU.MF.CommonForm;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CommonPageBase;
using dzCGFile;
#endregion

namespace DorteRio
{
    using dzCGFuncSV = global::dzCGFuncSV.cZedFn;

    public class P_CG_BOARD_SUB : Duzon.Common.Forms.CommonDialog, IHelpWindow
    {
        #region 전역 변수.......
        
        private const string SERVERPATH = "shared/files";

        private P_CG_BOARD_SUB_BIZ _biz;

        /// <summary>
        /// The record being edited; every read and write uses Rows[0], so the caller must supply at
        /// least one row. After an add it is replaced by the search result.
        /// </summary>
        private DataTable _dt;
        private IMainFrame _mf = null;
        private FileUploader _uploader = null;
        private CommonFunction objRes = new CommonFunction();

        private string strServerFileName;
        private string strServerFilePath;
        private FileUploader _uploadDraw;
        private string _pathDraw;

        /// <summary>
        /// Drives locking, title and button state; it changes only from Add to Modify, in
        /// Data_ReLoad.
        /// </summary>
        private BoardEditType _editType = BoardEditType.ReadOnly;
        /// <summary>
        /// Becomes true after a successful save or delete, and also as soon as Data_Save_Count runs
        /// for a numbered record, so IsSaved can be true even when nothing was edited.
        /// </summary>
        private bool _saved = false;
        #endregion

        #region 생성자........
        /// <summary>
        /// Only stores the arguments; controls are filled in InitLoad, which needs _dt and _mf set
        /// here.
        /// </summary>
        public P_CG_BOARD_SUB(IMainFrame mainFrameInterface, DataTable dt, BoardEditType editType)
        {
            InitializeComponent();

            _pathDraw = "shared/files/DorteRio/board";
            _uploadDraw = new Duzon.Common.Util.Uploader.FileUploader(mainFrameInterface);

            _dt = dt;
            _editType = editType;
            _mf = mainFrameInterface;
        }
        #endregion

        #region Form이 최초 로드 되었을때 실행되는 메소드... 
        protected override void InitLoad()
        {
            base.InitLoad();

            try
            {
                // _biz must exist before Data_Save_Count uses it; any exception during setup is
                // reported through MsgEnd instead of being thrown.
                _biz = new P_CG_BOARD_SUB_BIZ(_mf);

                InitControl();
                Data_Save_Count();
            }
            catch (Exception ex)
            {
                _mf.MsgEnd(ex);
            }
        }

        #endregion

        #region 폼구성 초기화... 

        private void InitControl()
        {
            // SetFreeForm sets each text before hooking TextChanged, so the initial fill does not
            // mark the row as modified.
            SetFreeForm(pnlFreeForm1);
            SetFreeForm(pnlFreeForm2);
            // The write date shows the date with the time and is never saved, so its text is
            // not written back to WT_YEAR_MONTH.
            mskDT_WRITE.TextChanged -= new EventHandler(control_TextChanged);

            switch (_editType)
            {
                case BoardEditType.ReadOnly:
                    // Only pnlFreeForm1 is passed with the true flag; title and contents in
                    // pnlFreeForm2 are made read-only directly below.
                    dzCGFuncSV.LockFreeForm(pnlFreeForm1, true, false);
                    txtTITLE.ReadOnly = true;
                    txtCONTENTS.ReadOnly = true;

                    //백그라운드 색상.
                    txtTITLE.BackColor = Color.White;
                    txtCONTENTS.BackColor = Color.White;
                    txtNM_EMP_WRITER.BackColor = Color.White;
                    mskDT_WRITE.BackColor = Color.White;
                    txtNO_BOARD.BackColor = Color.White;

                    //타이틀 .
                    m_lblTitle.Text = "공지사항 조회";
                    break;
                case BoardEditType.Add:
                    // Handlers are already hooked here, so setting the two period pickers writes
                    // PERIOD_START_BOARD and PERIOD_END_BOARD into the row. The write date does
                    // not reach the row because its handler was removed.
                    mskDT_WRITE.Text = _mf.GetStringDetailToday; //등록일자
                    DateTime endDate = DateTime.Today.AddMonths(1);
                    dtpPERIOD_START_BOARD.Text = _mf.GetStringToday;  //시작일자
                    dtpPERIOD_END_BOARD.Text = Convert.ToString(endDate);         //종료일자

                    dzCGFuncSV.LockFreeForm(pnlFreeForm1, false, false);
                    dzCGFuncSV.LockFreeForm(pnlFreeForm2, false, false);

                    m_lblTitle.Text = "공지사항 등록";
                    btnClose.Text = "취소";
                    break;
                case BoardEditType.Modify:
                    dzCGFuncSV.LockFreeForm(pnlFreeForm1, false, false);
                    dzCGFuncSV.LockFreeForm(pnlFreeForm2, false, false);

                    //등록일자.
                    mskDT_WRITE.Text = _dt.Rows[0]["WT_YEAR_MONTH"].ToString() + _dt.Rows[0]["WT_TIME"].ToString().Replace(":", "");
                    m_lblTitle.Text = "공지사항 수정";
                    break;
            }

            //버튼============.
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnClose.Click += new EventHandler(btnClose_Click);

            #region 파일control 세팅.
            dzCGFileList1.Set_Cd_business = "BOARD";
            // In Add mode this key is whatever NO_BOARD the row held; Data_ReLoad resets it to the
            // new number after the first save.
            dzCGFileList1.Set_Cd_key = txtNO_BOARD.Text;

            dzCGFileList1.File_Changed += new EventHandler(dzCGFileList1_File_Changed);

            dzCGFileList1.File_Load(txtNO_BOARD.Text);
            #endregion

            // Runs last so that the button and file-list states match the edit type chosen above.
            SetButtonEnabled();
        }
        #endregion

        #region 반환 타입.....
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.ReadOnly(true)]
        public bool IsSaved
        {
            get { return this._saved; }
        }

        public object[] ReturnValues
        {
            // Always null; results reach the caller through IsSaved and DialogResult instead.
            get { return null; }
        }

        #endregion

        #region 공통 함수..

        #region DB Transaction 처리용 함수..
        private bool Data_Save()
        {
            bool returnValue = false;

            //변경된 내용만 가져옴
            DataTable dataTable = _dt.GetChanges();

            // GetChanges is null when the row is neither added, modified nor deleted, so an
            // attachment-only change still saves the files and reports success.
            if (dataTable == null)
            {
                //파일테이블 저장만.
                dzCGFileList1.File_Save();
                return true;
            }

            // On false, neither the file list nor the Add-to-Modify switch is touched.
            returnValue = _biz.Save(dataTable).Result;

            if(returnValue) 
            {
                // The reload comes before File_Save so the file list's key holds the new board
                // number when the attachments are written.
                if(_editType == BoardEditType.Add) Data_ReLoad();
                dzCGFileList1.File_Save();
            }

            return returnValue;
        }

        /// <summary>
        /// 추가하고 다시조회....
        /// </summary>
        private void Data_ReLoad()
        {
            // Searches by company code and employee number and takes Rows[0] of the result as the
            // newly added record.
            object[] objValue = new object[2];
            objValue[0] = _mf.LoginInfo.CompanyCode; 
            objValue[1] = _mf.LoginInfo.EmployeeNo;

            DataTable dt = _biz.Search(objValue);
            txtNO_BOARD.Text = dt.Rows[0]["NO_BOARD"].ToString();

            dzCGFileList1.Set_Cd_key = txtNO_BOARD.Text;

            // control_TextChanged reads _dt on each call, so after this swap edits go into the new
            // table's first row.
            _dt = dt;

            if (_editType == BoardEditType.Add)
            {
                _editType = BoardEditType.Modify;
            }
        }

        /// <summary>
        /// 삭제함수....
        /// </summary>
        private void Data_Delete()
        {
            // Only Modify has a stored record; Add has nothing to delete, and ReadOnly forbids it.
            if (_editType != BoardEditType.Modify)
            {
                _mf.ShowMessage("편집 상태일 경우만 삭제가 가능합니다.");
                return;
            }

            // Deleting the row marks it as Deleted, which GetChanges then returns, and Data_Save
            // sends that to the business layer. The row is marked only after the user answers Yes.
            if (_mf.ShowMessage(공통메세지.JOB_DELETE, "QY2") == DialogResult.No) return;

            _dt.Rows[0].Delete();
            
            DataTable dt = _dt.GetChanges();

            // If the row was still in the Added state, Delete detaches it instead of marking it,
            // GetChanges returns null and nothing is sent.
            if (dt != null)
            {
                // The list is cleared first, so the File_Save inside Data_Save writes the emptied
                // list for this record.
                dzCGFileList1.File_Clear();

                if (Data_Save())
                {
                    _mf.ShowMessage(공통메세지.SYSTEM_JOB_SUCCESS);
                    _saved = true;
                    base.DialogResult = DialogResult.OK;
                }
            }
        }
        #endregion

        private bool Data_Save_Count()
        {
            // A new record has no number yet, so it returns false without touching _saved or
            // calling CntUpdate.
            if (_dt.Rows[0]["NO_BOARD"].ToString() == "") return false;

            _saved = true;

            bool SaveCheck = false;
            
            try
            {
                object[] param = new object[2];
                param[0] = _dt.Rows[0]["CD_COMPANY"].ToString();
                param[1] = _dt.Rows[0]["NO_BOARD"].ToString();
                // Sends company code and board number; an exception is shown through MsgEnd and
                // false is returned.
                SaveCheck = _biz.CntUpdate(param);
            }
            catch (Exception ex)
            {
                SaveCheck = false;
                _mf.MsgEnd(ex);
            }
            return SaveCheck;
        }

        /// <summary>
        /// 자유양식 형식 초기화 함수..
        /// </summary>
        /// <param name="control">값을 채울 컨트롤</param>
        private void SetFreeForm(Control control)
        {
            // A tagged control is treated as a bound field and its children are not visited; its
            // Tag must name a column of _dt or the indexer throws. Only untagged controls are
            // searched recursively.
            if (control.Tag != null)
            {
                control.Text = _dt.Rows[0][control.Tag.ToString()].ToString();
                control.TextChanged += new EventHandler(control_TextChanged);
            }
            else
            {
                if (control.HasChildren)
                {
                    foreach (Control childControl in control.Controls)
                    {
                        SetFreeForm(childControl);
                    }
                }
            }
        }

        private void SetButtonEnabled()
        {
            // ReadOnly enables neither button, Add enables save only, and Modify enables both; the
            // file list is editable whenever save is enabled.
            switch (_editType)
            {
                case BoardEditType.ReadOnly:
                    btnSave.Enabled = false;
                    btnDelete.Enabled = false;
                    dzCGFileList1.Set_ReadOnly = true;
                    break;
                case BoardEditType.Add:
                    btnSave.Enabled = true;
                    btnDelete.Enabled = false;
                    dzCGFileList1.Set_ReadOnly = false;
                    break;
                case BoardEditType.Modify:
                    btnSave.Enabled = true;
                    btnDelete.Enabled = true;
                    dzCGFileList1.Set_ReadOnly = false;
                    break;
            }

        }
        #endregion
        #region 버튼클릭 이벤트..
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in the order title, contents, start date, end date; the first empty
                // one is reported, gets focus and stops the save.
                if (string.IsNullOrEmpty(txtTITLE.Text.Trim()))
                {
                    _mf.ShowMessage(공통메세지.ITEM마다_반드시입력하여야합니다, lblTitle.Text);
                    txtTITLE.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(txtCONTENTS.Text.Trim()))
                {
                    _mf.ShowMessage(공통메세지.ITEM마다_반드시입력하여야합니다, lblContents.Text);
                    txtCONTENTS.Focus();
                    return;
                }

                #region 유효성 체크
                if (string.IsNullOrEmpty(dtpPERIOD_START_BOARD.Text))
                {
                    _mf.ShowMessage(공통메세지.ITEM마다_반드시입력하여야합니다, lblPeriodBoard.Text + "중 시작일자");
                    dtpPERIOD_START_BOARD.Focus();
                    return;
                }

                if (string.IsNullOrEmpty(dtpPERIOD_END_BOARD.Text))
                {
                    _mf.ShowMessage(공통메세지.ITEM마다_반드시입력하여야합니다, lblPeriodBoard.Text + "중 종료일자");
                    dtpPERIOD_END_BOARD.Focus();
                    return;
                }
                #endregion

                // Nothing is written unless the user confirms.
                if (_mf.ShowMessage("저장하시겠습니까?","QY2") == DialogResult.No)
                    return;

                if (Data_Save())
                {
                     _mf.ShowMessage(공통메세지.SYSTEM_SAVE_SUCCESSFUL);
                    _saved = true;
                    base.DialogResult = DialogResult.OK;
                }
            }
            catch (System.Exception ex)
            {
                _mf.MsgEnd(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Data_Delete();
            }
            catch (System.Exception ex)
            {
                _mf.MsgEnd(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The designer also gives btnClose DialogResult.Cancel; this handler sets the same
            // value explicitly.
            base.DialogResult = DialogResult.Cancel;
        }

        private void control_TextChanged(object sender, EventArgs e)
        {
            // Writing the control's text into the column named by its Tag marks the row Modified,
            // which is what Data_Save later picks up through GetChanges.
            _dt.Rows[0][(sender as Control).Tag.ToString()] = (sender as Control).Text;
        }

        #endregion

        #region 사진파일관련 이벤트...

        private void dzCGFileList1_File_Changed(object sender, EventArgs e)
        {
            // Turns on save after an attachment change, so files can be saved even when no field
            // was edited.
            btnSave.Enabled = true;
        }
        #endregion

        #region Windows Form 디자이너에서 생성한 코드

        private Duzon.Common.Controls.PanelExt pnlFreeForm2;
        private Duzon.Common.Controls.TextBoxExt txtTITLE;
        private Duzon.Common.Controls.TextBoxExt txtCONTENTS;
        private Duzon.Common.Controls.LabelExt lblContents;
        private Duzon.Common.Controls.LabelExt lblTitle;
        private Duzon.Common.Controls.PanelExt pnlFreeForm1;
        private Duzon.Common.Controls.MaskedEditBox mskDT_WRITE;
        private Duzon.Common.Controls.TextBoxExt txtNO_BOARD;
        private Duzon.Common.Controls.LabelExt labelExt6;
        private Duzon.Common.Controls.DatePicker dtpPERIOD_START_BOARD;
        private Duzon.Common.Controls.LabelExt labelExt5;
        private Duzon.Common.Controls.DatePicker dtpPERIOD_END_BOARD;
        private Duzon.Common.Controls.LabelExt lblPeriodBoard;
        private Duzon.Common.Controls.LabelExt labelExt1;
        private Duzon.Common.Controls.TextBoxExt txtNM_EMP_WRITER;
        private Duzon.Common.Controls.LabelExt lblWriter;
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label m_lblTitle;
        private Duzon.Common.Controls.PanelExt panelExt1;
        private Duzon.Common.Controls.RoundedButton btnSave;
        private Duzon.Common.Controls.RoundedButton btnDelete;
        private Duzon.Common.Controls.RoundedButton btnClose;
        private dzCGFileList dzCGFileList1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components, including the three buttons created with this container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each field's Tag is the DataTable column that SetFreeForm binds it to. tlpForm stacks
        /// five rows: 50 px title, 32 px header fields, the remaining height for title and
        /// contents, 34 px buttons, and 150 px file list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P_CG_BOARD_SUB));
            this.pnlFreeForm2 = new Duzon.Common.Controls.PanelExt();
            this.txtTITLE = new Duzon.Common.Controls.TextBoxExt();
            this.txtCONTENTS = new Duzon.Common.Controls.TextBoxExt();
            this.lblContents = new Duzon.Common.Controls.LabelExt();
            this.lblTitle = new Duzon.Common.Controls.LabelExt();
            this.pnlFreeForm1 = new Duzon.Common.Controls.PanelExt();
            this.mskDT_WRITE = new Duzon.Common.Controls.MaskedEditBox();
            this.txtNO_BOARD = new Duzon.Common.Controls.TextBoxExt();
            this.labelExt6 = new Duzon.Common.Controls.LabelExt();
            this.dtpPERIOD_START_BOARD = new Duzon.Common.Controls.DatePicker();
            this.labelExt5 = new Duzon.Common.Controls.LabelExt();
            this.dtpPERIOD_END_BOARD = new Duzon.Common.Controls.DatePicker();
            this.lblPeriodBoard = new Duzon.Common.Controls.LabelExt();
            this.labelExt1 = new Duzon.Common.Controls.LabelExt();
            this.txtNM_EMP_WRITER = new Duzon.Common.Controls.TextBoxExt();
            this.lblWriter = new Duzon.Common.Controls.LabelExt();
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.m_lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new Duzon.Common.Controls.RoundedButton(this.components);
            this.btnDelete = new Duzon.Common.Controls.RoundedButton(this.components);
            this.btnSave = new Duzon.Common.Controls.RoundedButton(this.components);
            this.panelExt1 = new Duzon.Common.Controls.PanelExt();
            this.dzCGFileList1 = new dzCGFileList();
            ((System.ComponentModel.ISupportInitialize)(this.closeButton)).BeginInit();
            this.pnlFreeForm2.SuspendLayout();
            this.pnlFreeForm1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mskDT_WRITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPERIOD_START_BOARD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPERIOD_END_BOARD)).BeginInit();
            this.tlpForm.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelExt1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFreeForm2
            // 
            this.pnlFreeForm2.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.pnlFreeForm2.Controls.Add(this.txtTITLE);
            this.pnlFreeForm2.Controls.Add(this.txtCONTENTS);
            this.pnlFreeForm2.Controls.Add(this.lblContents);
            this.pnlFreeForm2.Controls.Add(this.lblTitle);
            this.pnlFreeForm2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFreeForm2.Location = new System.Drawing.Point(3, 85);
            this.pnlFreeForm2.Name = "pnlFreeForm2";
            this.pnlFreeForm2.Size = new System.Drawing.Size(762, 275);
            this.pnlFreeForm2.TabIndex = 122;
            // 
            // txtTITLE
            // 
            this.txtTITLE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTITLE.Location = new System.Drawing.Point(79, 3);
            this.txtTITLE.MaxLength = 50;
            this.txtTITLE.Name = "txtTITLE";
            this.txtTITLE.SelectedAllEnabled = false;
            this.txtTITLE.Size = new System.Drawing.Size(674, 21);
            this.txtTITLE.TabIndex = 5;
            this.txtTITLE.Tag = "TITLE";
            this.txtTITLE.UseKeyEnter = false;
            this.txtTITLE.UseKeyF3 = true;
            // 
            // txtCONTENTS
            // 
            this.txtCONTENTS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtCONTENTS.Location = new System.Drawing.Point(79, 30);
            this.txtCONTENTS.Multiline = true;
            this.txtCONTENTS.Name = "txtCONTENTS";
            this.txtCONTENTS.SelectedAllEnabled = false;
            this.txtCONTENTS.Size = new System.Drawing.Size(674, 242);
            this.txtCONTENTS.TabIndex = 6;
            this.txtCONTENTS.Tag = "CONTENTS";
            this.txtCONTENTS.UseKeyEnter = false;
            this.txtCONTENTS.UseKeyF3 = true;
            // 
            // lblContents
            // 
            this.lblContents.Location = new System.Drawing.Point(16, 30);
            this.lblContents.Margin = new System.Windows.Forms.Padding(0);
            this.lblContents.Name = "lblContents";
            this.lblContents.Resizeble = true;
            this.lblContents.Size = new System.Drawing.Size(60, 23);
            this.lblContents.TabIndex = 3;
            this.lblContents.Text = "내용";
            this.lblContents.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(16, 3);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Resizeble = true;
            this.lblTitle.Size = new System.Drawing.Size(60, 23);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "제목";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlFreeForm1
            // 
            this.pnlFreeForm1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFreeForm1.Controls.Add(this.mskDT_WRITE);
            this.pnlFreeForm1.Controls.Add(this.txtNO_BOARD);
            this.pnlFreeForm1.Controls.Add(this.labelExt6);
            this.pnlFreeForm1.Controls.Add(this.dtpPERIOD_START_BOARD);
            this.pnlFreeForm1.Controls.Add(this.labelExt5);
            this.pnlFreeForm1.Controls.Add(this.dtpPERIOD_END_BOARD);
            this.pnlFreeForm1.Controls.Add(this.lblPeriodBoard);
            this.pnlFreeForm1.Controls.Add(this.labelExt1);
            this.pnlFreeForm1.Controls.Add(this.txtNM_EMP_WRITER);
            this.pnlFreeForm1.Controls.Add(this.lblWriter);
            this.pnlFreeForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFreeForm1.Location = new System.Drawing.Point(3, 53);
            this.pnlFreeForm1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.pnlFreeForm1.Name = "pnlFreeForm1";
            this.pnlFreeForm1.Size = new System.Drawing.Size(762, 29);
            this.pnlFreeForm1.TabIndex = 0;
            // 
            // mskDT_WRITE
            // 
            this.mskDT_WRITE.AccessibleDescription = "MaskedEdit TextBox";
            this.mskDT_WRITE.AccessibleName = "MaskedEditBox";
            this.mskDT_WRITE.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.mskDT_WRITE.AllowPrompt = false;
            this.mskDT_WRITE.BackColor = System.Drawing.SystemColors.Control;
            this.mskDT_WRITE.ClipMode = Duzon.Common.Controls.ClipModes.IncludeLiterals;
            this.mskDT_WRITE.Culture = new System.Globalization.CultureInfo("ko-KR");
            this.mskDT_WRITE.DateSeparator = '/';
            this.mskDT_WRITE.Location = new System.Drawing.Point(230, 3);
            this.mskDT_WRITE.Mask = "####/##/## ##:##";
            this.mskDT_WRITE.MaxLength = 16;
            this.mskDT_WRITE.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.mskDT_WRITE.Name = "mskDT_WRITE";
            this.mskDT_WRITE.PaddingCharacterInt = 95;
            this.mskDT_WRITE.PassivePromptCharacterInt = 95;
            this.mskDT_WRITE.PromptCharacterInt = 95;
            this.mskDT_WRITE.ReadOnly = true;
            this.mskDT_WRITE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mskDT_WRITE.Size = new System.Drawing.Size(118, 21);
            this.mskDT_WRITE.SpecialCultureValue = Duzon.Common.Controls.SpecialCultureValues.None;
            this.mskDT_WRITE.TabIndex = 1;
            this.mskDT_WRITE.TabStop = false;
            this.mskDT_WRITE.Tag = "WT_YEAR_MONTH";
            this.mskDT_WRITE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mskDT_WRITE.UseKeyEnter = true;
            this.mskDT_WRITE.UseKeyF3 = true;
            this.mskDT_WRITE.UseLocaleDefault = false;
            this.mskDT_WRITE.UseUserOverride = true;
            // 
            // txtNO_BOARD
            // 
            this.txtNO_BOARD.Location = new System.Drawing.Point(421, 3);
            this.txtNO_BOARD.MaxLength = 50;
            this.txtNO_BOARD.Name = "txtNO_BOARD";
            this.txtNO_BOARD.ReadOnly = true;
            this.txtNO_BOARD.SelectedAllEnabled = false;
            this.txtNO_BOARD.Size = new System.Drawing.Size(63, 21);
            this.txtNO_BOARD.TabIndex = 2;
            this.txtNO_BOARD.TabStop = false;
            this.txtNO_BOARD.Tag = "NO_BOARD";
            this.txtNO_BOARD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNO_BOARD.UseKeyEnter = false;
            this.txtNO_BOARD.UseKeyF3 = true;
            // 
            // labelExt6
            // 
            this.labelExt6.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.labelExt6.Location = new System.Drawing.Point(351, 0);
            this.labelExt6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelExt6.Name = "labelExt6";
            this.labelExt6.Resizeble = true;
            this.labelExt6.Size = new System.Drawing.Size(64, 28);
            this.labelExt6.TabIndex = 128;
            this.labelExt6.Text = "등록번호";
            this.labelExt6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtpPERIOD_START_BOARD
            // 
            this.dtpPERIOD_START_BOARD.CalendarBackColor = System.Drawing.Color.White;
            this.dtpPERIOD_START_BOARD.DayColor = System.Drawing.SystemColors.ControlText;
            this.dtpPERIOD_START_BOARD.FriDayColor = System.Drawing.Color.Blue;
            this.dtpPERIOD_START_BOARD.Location = new System.Drawing.Point(555, 3);
            this.dtpPERIOD_START_BOARD.Mask = "####/##/##";
            this.dtpPERIOD_START_BOARD.MaskBackColor = System.Drawing.Color.FromArgb(226, 239, 243);
            this.dtpPERIOD_START_BOARD.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpPERIOD_START_BOARD.MaximumSize = new System.Drawing.Size(0, 21);
            this.dtpPERIOD_START_BOARD.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpPERIOD_START_BOARD.Modified = false;
            this.dtpPERIOD_START_BOARD.Name = "dtpPERIOD_START_BOARD";
            this.dtpPERIOD_START_BOARD.PaddingCharacter = '_';
            this.dtpPERIOD_START_BOARD.PassivePromptCharacter = '_';
            this.dtpPERIOD_START_BOARD.PromptCharacter = '_';
            this.dtpPERIOD_START_BOARD.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.dtpPERIOD_START_BOARD.ShowToDay = true;
            this.dtpPERIOD_START_BOARD.ShowTodayCircle = true;
            this.dtpPERIOD_START_BOARD.ShowUpDown = false;
            this.dtpPERIOD_START_BOARD.Size = new System.Drawing.Size(93, 21);
            this.dtpPERIOD_START_BOARD.SunDayColor = System.Drawing.Color.Red;
            this.dtpPERIOD_START_BOARD.TabIndex = 3;
            this.dtpPERIOD_START_BOARD.Tag = "PERIOD_START_BOARD";
            this.dtpPERIOD_START_BOARD.TitleBackColor = System.Drawing.SystemColors.Control;
            this.dtpPERIOD_START_BOARD.TitleForeColor = System.Drawing.Color.Black;
            this.dtpPERIOD_START_BOARD.ToDayColor = System.Drawing.Color.Red;
            this.dtpPERIOD_START_BOARD.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.dtpPERIOD_START_BOARD.UseKeyF3 = false;
            this.dtpPERIOD_START_BOARD.Value = new System.DateTime(0L);
            // 
            // labelExt5
            // 
            this.labelExt5.Location = new System.Drawing.Point(650, 9);
            this.labelExt5.Name = "labelExt5";
            this.labelExt5.Resizeble = true;
            this.labelExt5.Size = new System.Drawing.Size(13, 12);
            this.labelExt5.TabIndex = 127;
            this.labelExt5.Text = "~";
            this.labelExt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpPERIOD_END_BOARD
            // 
            this.dtpPERIOD_END_BOARD.CalendarBackColor = System.Drawing.Color.White;
            this.dtpPERIOD_END_BOARD.DayColor = System.Drawing.SystemColors.ControlText;
            this.dtpPERIOD_END_BOARD.FriDayColor = System.Drawing.Color.Blue;
            this.dtpPERIOD_END_BOARD.Location = new System.Drawing.Point(667, 3);
            this.dtpPERIOD_END_BOARD.Mask = "####/##/##";
            this.dtpPERIOD_END_BOARD.MaskBackColor = System.Drawing.Color.FromArgb(226, 239, 243);
            this.dtpPERIOD_END_BOARD.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpPERIOD_END_BOARD.MaximumSize = new System.Drawing.Size(0, 21);
            this.dtpPERIOD_END_BOARD.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpPERIOD_END_BOARD.Modified = false;
            this.dtpPERIOD_END_BOARD.Name = "dtpPERIOD_END_BOARD";
            this.dtpPERIOD_END_BOARD.PaddingCharacter = '_';
            this.dtpPERIOD_END_BOARD.PassivePromptCharacter = '_';
            this.dtpPERIOD_END_BOARD.PromptCharacter = '_';
            this.dtpPERIOD_END_BOARD.SelectedDayColor = System.Drawing.Color.FromArgb(253, 228, 153);
            this.dtpPERIOD_END_BOARD.ShowToDay = true;
            this.dtpPERIOD_END_BOARD.ShowTodayCircle = true;
            this.dtpPERIOD_END_BOARD.ShowUpDown = false;
            this.dtpPERIOD_END_BOARD.Size = new System.Drawing.Size(93, 21);
            this.dtpPERIOD_END_BOARD.SunDayColor = System.Drawing.Color.Red;
            this.dtpPERIOD_END_BOARD.TabIndex = 4;
            this.dtpPERIOD_END_BOARD.Tag = "PERIOD_END_BOARD";
            this.dtpPERIOD_END_BOARD.TitleBackColor = System.Drawing.SystemColors.Control;
            this.dtpPERIOD_END_BOARD.TitleForeColor = System.Drawing.Color.Black;
            this.dtpPERIOD_END_BOARD.ToDayColor = System.Drawing.Color.Red;
            this.dtpPERIOD_END_BOARD.TrailingForeColor = System.Drawing.SystemColors.ControlDark;
            this.dtpPERIOD_END_BOARD.UseKeyF3 = false;
            this.dtpPERIOD_END_BOARD.Value = new System.DateTime(0L);
            // 
            // lblPeriodBoard
            // 
            this.lblPeriodBoard.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.lblPeriodBoard.Location = new System.Drawing.Point(487, 0);
            this.lblPeriodBoard.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblPeriodBoard.Name = "lblPeriodBoard";
            this.lblPeriodBoard.Resizeble = true;
            this.lblPeriodBoard.Size = new System.Drawing.Size(62, 28);
            this.lblPeriodBoard.TabIndex = 124;
            this.lblPeriodBoard.Text = "공지기간";
            this.lblPeriodBoard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelExt1
            // 
            this.labelExt1.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.labelExt1.Location = new System.Drawing.Point(164, -1);
            this.labelExt1.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelExt1.Name = "labelExt1";
            this.labelExt1.Resizeble = true;
            this.labelExt1.Size = new System.Drawing.Size(60, 28);
            this.labelExt1.TabIndex = 123;
            this.labelExt1.Text = "등록일자";
            this.labelExt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNM_EMP_WRITER
            // 
            this.txtNM_EMP_WRITER.Location = new System.Drawing.Point(81, 3);
            this.txtNM_EMP_WRITER.MaxLength = 50;
            this.txtNM_EMP_WRITER.Name = "txtNM_EMP_WRITER";
            this.txtNM_EMP_WRITER.ReadOnly = true;
            this.txtNM_EMP_WRITER.SelectedAllEnabled = false;
            this.txtNM_EMP_WRITER.Size = new System.Drawing.Size(80, 21);
            this.txtNM_EMP_WRITER.TabIndex = 0;
            this.txtNM_EMP_WRITER.TabStop = false;
            this.txtNM_EMP_WRITER.Tag = "NM_EMP_WRITER";
            this.txtNM_EMP_WRITER.UseKeyEnter = false;
            this.txtNM_EMP_WRITER.UseKeyF3 = true;
            // 
            // lblWriter
            // 
            this.lblWriter.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.lblWriter.Location = new System.Drawing.Point(1, 0);
            this.lblWriter.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblWriter.Name = "lblWriter";
            this.lblWriter.Resizeble = true;
            this.lblWriter.Size = new System.Drawing.Size(74, 28);
            this.lblWriter.TabIndex = 121;
            this.lblWriter.Text = "작성자";
            this.lblWriter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpForm
            // 
            this.tlpForm.BackColor = System.Drawing.Color.FromArgb(234, 234, 234);
            this.tlpForm.ColumnCount = 1;
            this.tlpForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpForm.Controls.Add(this.panel3, 0, 0);
            this.tlpForm.Controls.Add(this.pnlFreeForm1, 0, 1);
            this.tlpForm.Controls.Add(this.panelExt1, 0, 3);
            this.tlpForm.Controls.Add(this.pnlFreeForm2, 0, 2);
            this.tlpForm.Controls.Add(this.dzCGFileList1, 0, 4);
            this.tlpForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpForm.Location = new System.Drawing.Point(0, 0);
            this.tlpForm.Name = "tlpForm";
            this.tlpForm.RowCount = 5;
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpForm.Size = new System.Drawing.Size(768, 547);
            this.tlpForm.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(762, 44);
            this.panel3.TabIndex = 119;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.m_lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(762, 44);
            this.panel1.TabIndex = 120;
            // 
            // m_lblTitle
            // 
            this.m_lblTitle.AutoSize = true;
            this.m_lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.m_lblTitle.Font = new System.Drawing.Font("굴림체", 10F, System.Drawing.FontStyle.Bold);
            this.m_lblTitle.ForeColor = System.Drawing.Color.White;
            this.m_lblTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.m_lblTitle.Location = new System.Drawing.Point(15, 15);
            this.m_lblTitle.Name = "m_lblTitle";
            this.m_lblTitle.Size = new System.Drawing.Size(105, 14);
            this.m_lblTitle.TabIndex = 0;
            this.m_lblTitle.Tag = "";
            this.m_lblTitle.Text = "공지사항 등록";
            this.m_lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(683, 4);
            this.btnClose.MaximumSize = new System.Drawing.Size(0, 22);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(69, 22);
            this.btnClose.TabIndex = 9;
            this.btnClose.TabStop = false;
            this.btnClose.Tag = "CLOSE";
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnDelete.BackColor = System.Drawing.Color.White;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(608, 3);
            this.btnDelete.MaximumSize = new System.Drawing.Size(0, 22);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(69, 22);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.TabStop = false;
            this.btnDelete.Tag = "DELETE";
            this.btnDelete.Text = "삭 제";
            this.btnDelete.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Location = new System.Drawing.Point(533, 3);
            this.btnSave.MaximumSize = new System.Drawing.Size(0, 22);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 22);
            this.btnSave.TabIndex = 7;
            this.btnSave.TabStop = false;
            this.btnSave.Tag = "SAVE";
            this.btnSave.Text = "저 장";
            this.btnSave.UseVisualStyleBackColor = false;
            // 
            // panelExt1
            // 
            this.panelExt1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelExt1.Controls.Add(this.btnSave);
            this.panelExt1.Controls.Add(this.btnDelete);
            this.panelExt1.Controls.Add(this.btnClose);
            this.panelExt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExt1.Location = new System.Drawing.Point(3, 366);
            this.panelExt1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(762, 31);
            this.panelExt1.TabIndex = 120;
            // 
            // dzCGFileList1
            // 
            this.dzCGFileList1.BackColor = System.Drawing.SystemColors.Window;
            this.dzCGFileList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzCGFileList1.Location = new System.Drawing.Point(3, 400);
            this.dzCGFileList1.Name = "dzCGFileList1";
            this.dzCGFileList1.Set_Cd_business = "";
            this.dzCGFileList1.Set_Cd_key = "";
            this.dzCGFileList1.Set_DoubleClikeMode = dzCGFileList.emDoubleClikeMode.Download;
            this.dzCGFileList1.Set_ReadOnly = false;
            this.dzCGFileList1.Set_ViewDownload = true;
            this.dzCGFileList1.Set_ViewTop = true;
            this.dzCGFileList1.Set_ViewTopButton = true;
            this.dzCGFileList1.Set_ViewType = dzCGFileList.emViewType.List;
            this.dzCGFileList1.Size = new System.Drawing.Size(762, 144);
            this.dzCGFileList1.TabIndex = 123;
            // 
            // P_CG_BOARD_SUB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 547);
            this.Controls.Add(this.tlpForm);
            this.Name = "P_CG_BOARD_SUB";
            this.Text = ":: ERP-U ::";
            ((System.ComponentModel.ISupportInitialize)(this.closeButton)).EndInit();
            this.pnlFreeForm2.ResumeLayout(false);
            this.pnlFreeForm2.PerformLayout();
            this.pnlFreeForm1.ResumeLayout(false);
            this.pnlFreeForm1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mskDT_WRITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPERIOD_START_BOARD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPERIOD_END_BOARD)).EndInit();
            this.tlpForm.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelExt1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

namespace DorteRio
{
    partial class P_CG_BOARD
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P_CG_BOARD));
            this.tlpForm = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCond = new Duzon.Common.Controls.PanelExt();
            this.tlpCond = new System.Windows.Forms.TableLayoutPanel();
            this.labelExt1 = new Duzon.Common.Controls.LabelExt();
            this.txtTitle = new Duzon.Common.Controls.TextBoxExt();
            this.labelExt3 = new Duzon.Common.Controls.LabelExt();
            this.labelExt2 = new Duzon.Common.Controls.LabelExt();
            this.panelExt1 = new Duzon.Common.Controls.PanelExt();
            this.panelExt5 = new Duzon.Common.Controls.PanelExt();
            this.dtpPeriodStartBoard = new Duzon.Common.Controls.DatePicker();
            this.labelExt4 = new Duzon.Common.Controls.LabelExt();
            this.dtpPeriodEndBoard = new Duzon.Common.Controls.DatePicker();
            this.flexGrid = new Dass.FlexGrid.FlexGrid(this.components);
            this.pnl_re = new Duzon.Common.Controls.PanelExt();
            this.btn_re_Save = new Duzon.Common.Controls.RoundedButton(this.components);
            this.btn_re_Del = new Duzon.Common.Controls.RoundedButton(this.components);
            this.btn_re_Add = new Duzon.Common.Controls.RoundedButton(this.components);
            this.lbl_re = new Duzon.Common.Controls.LabelExt();
            this.flexGrid2 = new Dass.FlexGrid.FlexGrid(this.components);
            this.tlpForm.SuspendLayout();
            this.pnlCond.SuspendLayout();
            this.tlpCond.SuspendLayout();
            this.panelExt5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPeriodStartBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPeriodEndBoard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid)).BeginInit();
            this.pnl_re.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid2)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpForm
            // 
            this.tlpForm.ColumnCount = 1;
            this.tlpForm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 793F));
            this.tlpForm.Controls.Add(this.pnlCond, 0, 0);
            this.tlpForm.Controls.Add(this.flexGrid, 0, 1);
            this.tlpForm.Controls.Add(this.pnl_re, 0, 2);
            this.tlpForm.Controls.Add(this.flexGrid2, 0, 3);
            this.tlpForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpForm.Location = new System.Drawing.Point(0, 40);
            this.tlpForm.Name = "tlpForm";
            this.tlpForm.RowCount = 4;
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpForm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tlpForm.Size = new System.Drawing.Size(827, 579);
            this.tlpForm.TabIndex = 0;
            // 
            // pnlCond
            // 
            this.pnlCond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCond.Controls.Add(this.tlpCond);
            this.pnlCond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCond.Location = new System.Drawing.Point(0, 3);
            this.pnlCond.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnlCond.Name = "pnlCond";
            this.pnlCond.Size = new System.Drawing.Size(827, 29);
            this.pnlCond.TabIndex = 0;
            // 
            // tlpCond
            // 
            this.tlpCond.ColumnCount = 6;
            this.tlpCond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpCond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tlpCond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpCond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpCond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpCond.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tlpCond.Controls.Add(this.labelExt1, 0, 0);
            this.tlpCond.Controls.Add(this.txtTitle, 1, 0);
            this.tlpCond.Controls.Add(this.labelExt3, 2, 0);
            this.tlpCond.Controls.Add(this.labelExt2, 4, 0);
            this.tlpCond.Controls.Add(this.panelExt1, 5, 0);
            this.tlpCond.Controls.Add(this.panelExt5, 3, 0);
            this.tlpCond.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCond.Location = new System.Drawing.Point(0, 0);
            this.tlpCond.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCond.Name = "tlpCond";
            this.tlpCond.RowCount = 1;
            this.tlpCond.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCond.Size = new System.Drawing.Size(825, 27);
            this.tlpCond.TabIndex = 0;
            // 
            // labelExt1
            // 
            this.labelExt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.labelExt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelExt1.Location = new System.Drawing.Point(0, 0);
            this.labelExt1.Margin = new System.Windows.Forms.Padding(0);
            this.labelExt1.Name = "labelExt1";
            this.labelExt1.Size = new System.Drawing.Size(80, 27);
            this.labelExt1.TabIndex = 0;
            this.labelExt1.Text = "제목";
            this.labelExt1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTitle
            // 
            this.txtTitle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(199)))), ((int)(((byte)(217)))));
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Location = new System.Drawing.Point(83, 3);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(111, 21);
            this.txtTitle.TabIndex = 0;
            // 
            // labelExt3
            // 
            this.labelExt3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.labelExt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelExt3.Location = new System.Drawing.Point(197, 0);
            this.labelExt3.Margin = new System.Windows.Forms.Padding(0);
            this.labelExt3.Name = "labelExt3";
            this.labelExt3.Size = new System.Drawing.Size(80, 27);
            this.labelExt3.TabIndex = 4;
            this.labelExt3.Text = "게시일자";
            this.labelExt3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelExt2
            // 
            this.labelExt2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.labelExt2.Location = new System.Drawing.Point(511, 0);
            this.labelExt2.Margin = new System.Windows.Forms.Padding(0);
            this.labelExt2.Name = "labelExt2";
            this.labelExt2.Size = new System.Drawing.Size(80, 27);
            this.labelExt2.TabIndex = 8;
            this.labelExt2.Text = "게시일자";
            this.labelExt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelExt2.Visible = false;
            // 
            // panelExt1
            // 
            this.panelExt1.Location = new System.Drawing.Point(591, 0);
            this.panelExt1.Margin = new System.Windows.Forms.Padding(0);
            this.panelExt1.Name = "panelExt1";
            this.panelExt1.Size = new System.Drawing.Size(204, 27);
            this.panelExt1.TabIndex = 9;
            // 
            // panelExt5
            // 
            this.panelExt5.Controls.Add(this.dtpPeriodStartBoard);
            this.panelExt5.Controls.Add(this.labelExt4);
            this.panelExt5.Controls.Add(this.dtpPeriodEndBoard);
            this.panelExt5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExt5.Location = new System.Drawing.Point(277, 0);
            this.panelExt5.Margin = new System.Windows.Forms.Padding(0);
            this.panelExt5.Name = "panelExt5";
            this.panelExt5.Size = new System.Drawing.Size(234, 27);
            this.panelExt5.TabIndex = 7;
            // 
            // dtpPeriodStartBoard
            // 
            this.dtpPeriodStartBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpPeriodStartBoard.Location = new System.Drawing.Point(3, 3);
            this.dtpPeriodStartBoard.Mask = "####/##/##";
            this.dtpPeriodStartBoard.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(239)))), ((int)(((byte)(243)))));
            this.dtpPeriodStartBoard.MaximumSize = new System.Drawing.Size(0, 21);
            this.dtpPeriodStartBoard.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpPeriodStartBoard.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpPeriodStartBoard.Name = "dtpPeriodStartBoard";
            this.dtpPeriodStartBoard.Size = new System.Drawing.Size(93, 21);
            this.dtpPeriodStartBoard.TabIndex = 0;
            this.dtpPeriodStartBoard.Value = new System.DateTime(((long)(0)));
            // 
            // labelExt4
            // 
            this.labelExt4.Location = new System.Drawing.Point(98, 9);
            this.labelExt4.Name = "labelExt4";
            this.labelExt4.Size = new System.Drawing.Size(13, 12);
            this.labelExt4.TabIndex = 8;
            this.labelExt4.Text = "~";
            this.labelExt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtpPeriodEndBoard
            // 
            this.dtpPeriodEndBoard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dtpPeriodEndBoard.Location = new System.Drawing.Point(115, 3);
            this.dtpPeriodEndBoard.Mask = "####/##/##";
            this.dtpPeriodEndBoard.MaskBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(239)))), ((int)(((byte)(243)))));
            this.dtpPeriodEndBoard.MaximumSize = new System.Drawing.Size(0, 21);
            this.dtpPeriodEndBoard.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dtpPeriodEndBoard.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.dtpPeriodEndBoard.Name = "dtpPeriodEndBoard";
            this.dtpPeriodEndBoard.Size = new System.Drawing.Size(93, 21);
            this.dtpPeriodEndBoard.TabIndex = 1;
            this.dtpPeriodEndBoard.Value = new System.DateTime(((long)(0)));
            // 
            // flexGrid
            // 
            this.flexGrid.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
            this.flexGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.flexGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.flexGrid.AutoResize = false;
            this.flexGrid.ColumnInfo = "1,1,0,0,0,0,Columns:0{TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t";
            this.flexGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flexGrid.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.flexGrid.EnabledHeaderCheck = true;
            this.flexGrid.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flexGrid.Location = new System.Drawing.Point(0, 35);
            this.flexGrid.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flexGrid.Name = "flexGrid";
            this.flexGrid.Rows.Count = 1;
            this.flexGrid.Rows.DefaultSize = 20;
            this.flexGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flexGrid.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.flexGrid.ShowSort = false;
            this.flexGrid.Size = new System.Drawing.Size(827, 331);
            this.flexGrid.StyleInfo = resources.GetString("flexGrid.StyleInfo");
            this.flexGrid.TabIndex = 1;
            this.flexGrid.UseGridCalculator = true;
            // 
            // pnl_re
            // 
            this.pnl_re.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnl_re.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.pnl_re.Controls.Add(this.btn_re_Save);
            this.pnl_re.Controls.Add(this.btn_re_Del);
            this.pnl_re.Controls.Add(this.btn_re_Add);
            this.pnl_re.Controls.Add(this.lbl_re);
            this.pnl_re.Location = new System.Drawing.Point(0, 369);
            this.pnl_re.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pnl_re.Name = "pnl_re";
            this.pnl_re.Size = new System.Drawing.Size(827, 29);
            this.pnl_re.TabIndex = 2;
            // 
            // btn_re_Save
            // 
            this.btn_re_Save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_re_Save.BackColor = System.Drawing.Color.White;
            this.btn_re_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_re_Save.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_re_Save.Location = new System.Drawing.Point(754, 3);
            this.btn_re_Save.MaximumSize = new System.Drawing.Size(0, 19);
            this.btn_re_Save.Name = "btn_re_Save";
            this.btn_re_Save.Size = new System.Drawing.Size(70, 19);
            this.btn_re_Save.TabIndex = 2;
            this.btn_re_Save.TabStop = false;
            this.btn_re_Save.Text = "저장";
            this.btn_re_Save.UseVisualStyleBackColor = true;
            // 
            // btn_re_Del
            // 
            this.btn_re_Del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_re_Del.BackColor = System.Drawing.Color.White;
            this.btn_re_Del.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_re_Del.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_re_Del.Location = new System.Drawing.Point(678, 3);
            this.btn_re_Del.MaximumSize = new System.Drawing.Size(0, 19);
            this.btn_re_Del.Name = "btn_re_Del";
            this.btn_re_Del.Size = new System.Drawing.Size(70, 19);
            this.btn_re_Del.TabIndex = 1;
            this.btn_re_Del.TabStop = false;
            this.btn_re_Del.Text = "삭제";
            this.btn_re_Del.UseVisualStyleBackColor = true;
            // 
            // btn_re_Add
            // 
            this.btn_re_Add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_re_Add.BackColor = System.Drawing.Color.White;
            this.btn_re_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_re_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_re_Add.Location = new System.Drawing.Point(602, 3);
            this.btn_re_Add.MaximumSize = new System.Drawing.Size(0, 19);
            this.btn_re_Add.Name = "btn_re_Add";
            this.btn_re_Add.Size = new System.Drawing.Size(70, 19);
            this.btn_re_Add.TabIndex = 1;
            this.btn_re_Add.TabStop = false;
            this.btn_re_Add.Text = "추가";
            this.btn_re_Add.UseVisualStyleBackColor = true;
            // 
            // lbl_re
            // 
            this.lbl_re.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_re.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl_re.Location = new System.Drawing.Point(3, 4);
            this.lbl_re.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_re.Name = "lbl_re";
            this.lbl_re.Size = new System.Drawing.Size(596, 23);
            this.lbl_re.TabIndex = 0;
            this.lbl_re.Text = " Reply";
            this.lbl_re.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flexGrid2
            // 
            this.flexGrid2.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.Both;
            this.flexGrid2.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
            this.flexGrid2.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.flexGrid2.AutoResize = false;
            this.flexGrid2.ColumnInfo = "1,1,0,0,0,0,Columns:0{TextAlign:CenterCenter;TextAlignFixed:CenterCenter;}\t";
            this.flexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flexGrid2.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
            this.flexGrid2.EnabledHeaderCheck = true;
            this.flexGrid2.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.flexGrid2.Location = new System.Drawing.Point(0, 401);
            this.flexGrid2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flexGrid2.Name = "flexGrid2";
            this.flexGrid2.Rows.Count = 1;
            this.flexGrid2.Rows.DefaultSize = 20;
            this.flexGrid2.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.flexGrid2.ShowButtons = C1.Win.C1FlexGrid.ShowButtonsEnum.Always;
            this.flexGrid2.ShowSort = false;
            this.flexGrid2.Size = new System.Drawing.Size(827, 178);
            this.flexGrid2.StyleInfo = resources.GetString("flexGrid2.StyleInfo");
            this.flexGrid2.TabIndex = 3;
            this.flexGrid2.UseGridCalculator = true;
            // 
            // P_CG_BOARD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tlpForm);
            this.Name = "P_CG_BOARD";
            this.TitleText = "공지사항";
            this.Controls.SetChildIndex(this.mDataArea, 0);
            this.Controls.SetChildIndex(this.tlpForm, 0);
            this.tlpForm.ResumeLayout(false);
            this.pnlCond.ResumeLayout(false);
            this.tlpCond.ResumeLayout(false);
            this.tlpCond.PerformLayout();
            this.panelExt5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpPeriodStartBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpPeriodEndBoard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid)).EndInit();
            this.pnl_re.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flexGrid2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlpForm;
        private Duzon.Common.Controls.PanelExt pnlCond;
        private Dass.FlexGrid.FlexGrid flexGrid;
        private System.Windows.Forms.TableLayoutPanel tlpCond;
        private Duzon.Common.Controls.LabelExt labelExt3;
        private Duzon.Common.Controls.LabelExt labelExt1;
        private Duzon.Common.Controls.TextBoxExt txtTitle;        
        private Duzon.Common.Controls.PanelExt panelExt5;
        private Duzon.Common.Controls.DatePicker dtpPeriodStartBoard;
        private Duzon.Common.Controls.DatePicker dtpPeriodEndBoard;
        private Duzon.Common.Controls.LabelExt labelExt4;
        private Duzon.Common.Controls.PanelExt pnl_re;
        private Duzon.Common.Controls.LabelExt lbl_re;
        private Dass.FlexGrid.FlexGrid flexGrid2;
        private Duzon.Common.Controls.RoundedButton btn_re_Save;
        private Duzon.Common.Controls.RoundedButton btn_re_Del;
        private Duzon.Common.Controls.RoundedButton btn_re_Add;
        private Duzon.Common.Controls.LabelExt labelExt2;
        private Duzon.Common.Controls.PanelExt panelExt1;
    }
}

namespace UIPlus
{
    partial class KeywordManage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源,为 true;否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (_StrikeoutFont != null))
            {
                _StrikeoutFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle keywordCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle scoreStartTimeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle scoreEndTimeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.etbKeyword = new ExTextBox();
            this.cbSearchEngeer = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.cbUrls = new System.Windows.Forms.ComboBox();
            this.dgvTasking = new System.Windows.Forms.DataGridView();
            this.bsList = new System.Windows.Forms.BindingSource(this.components);
            this.IsSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Keyword = new System.Windows.Forms.DataGridViewLinkColumn();
            this.StartRanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentRanking = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CurrentNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsOptimization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScoreStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScoreEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.etbKeyword);
            this.panel1.Controls.Add(this.cbSearchEngeer);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.cbUrls);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(734, 51);
            this.panel1.TabIndex = 1;
            // 
            // etbKeyword
            // 
            this.etbKeyword.AcceptButton = null;
            this.etbKeyword.ForeColor = System.Drawing.Color.Gray;
            this.etbKeyword.InfoText = "请输入关键词";
            this.etbKeyword.Location = new System.Drawing.Point(389, 14);
            this.etbKeyword.Name = "etbKeyword";
            this.etbKeyword.Size = new System.Drawing.Size(197, 21);
            this.etbKeyword.TabIndex = 4;
            this.etbKeyword.Text = "请输入关键词";
            // 
            // cbSearchEngeer
            // 
            this.cbSearchEngeer.DisplayMember = "Name";
            this.cbSearchEngeer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSearchEngeer.FormattingEnabled = true;
            this.cbSearchEngeer.Location = new System.Drawing.Point(21, 13);
            this.cbSearchEngeer.Name = "cbSearchEngeer";
            this.cbSearchEngeer.Size = new System.Drawing.Size(158, 20);
            this.cbSearchEngeer.TabIndex = 3;
            this.cbSearchEngeer.ValueMember = "Value";
            this.cbSearchEngeer.SelectionChangeCommitted += new System.EventHandler(this.cbSearchEngeer_SelectionChangeCommitted);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(608, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 34);
            this.button1.TabIndex = 1;
            this.button1.Text = "搜索";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbUrls
            // 
            this.cbUrls.DisplayMember = "Url";
            this.cbUrls.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUrls.FormattingEnabled = true;
            this.cbUrls.Location = new System.Drawing.Point(205, 14);
            this.cbUrls.Name = "cbUrls";
            this.cbUrls.Size = new System.Drawing.Size(161, 20);
            this.cbUrls.TabIndex = 0;
            this.cbUrls.ValueMember = "Url";
            this.cbUrls.SelectionChangeCommitted += new System.EventHandler(this.cbUrls_SelectionChangeCommitted);
            // 
            // dgvTasking
            // 
            this.dgvTasking.AllowUserToAddRows = false;
            this.dgvTasking.AllowUserToDeleteRows = false;
            this.dgvTasking.AllowUserToOrderColumns = true;
            this.dgvTasking.AutoGenerateColumns = false;
            this.dgvTasking.BackgroundColor = System.Drawing.Color.White;
            this.dgvTasking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsSelected,
            this.Keyword,
            this.StartRanking,
            this.CurrentRanking,
            this.CurrentNum,
            this.TotalNum,
            this.IsOptimization,
            this.ScoreStartTime,
            this.ScoreEndTime});
            this.dgvTasking.DataSource = this.bsList;
            this.dgvTasking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTasking.Location = new System.Drawing.Point(0, 51);
            this.dgvTasking.Name = "dgvTasking";
            rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            rowHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTasking.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.dgvTasking.RowTemplate.Height = 23;
            this.dgvTasking.Size = new System.Drawing.Size(734, 266);
            this.dgvTasking.TabIndex = 2;
            this.dgvTasking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTasking_CellContentClick);
            this.dgvTasking.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTasking_CellFormatting);
            this.dgvTasking.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTasking_CellValueChanged);
            this.dgvTasking.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvTasking_CurrentCellDirtyStateChanged);
            this.dgvTasking.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvTasking_DataBindingComplete);
            this.dgvTasking.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvTasking_RowPostPaint);
            // 
            // IsSelected
            // 
            this.IsSelected.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsSelected.DataPropertyName = "IsSelected";
            this.IsSelected.FalseValue = "false";
            this.IsSelected.HeaderText = "选择";
            this.IsSelected.Name = "IsSelected";
            this.IsSelected.TrueValue = "true";
            this.IsSelected.Width = 40;
            // 
            // Keyword
            // 
            this.Keyword.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Keyword.DataPropertyName = "Keyword";
            keywordCellStyle.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            this.Keyword.DefaultCellStyle = keywordCellStyle;
            this.Keyword.HeaderText = "关键词";
            this.Keyword.Name = "Keyword";
            this.Keyword.ReadOnly = true;
            // 
            // StartRanking
            // 
            this.StartRanking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.StartRanking.DataPropertyName = "StartRanking";
            this.StartRanking.HeaderText = "初始排名";
            this.StartRanking.Name = "StartRanking";
            this.StartRanking.ReadOnly = true;
            this.StartRanking.Width = 65;
            // 
            // CurrentRanking
            // 
            this.CurrentRanking.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CurrentRanking.DataPropertyName = "CurrentRanking";
            this.CurrentRanking.HeaderText = "当前排名";
            this.CurrentRanking.Name = "CurrentRanking";
            this.CurrentRanking.ReadOnly = true;
            this.CurrentRanking.Width = 65;
            // 
            // CurrentNum
            // 
            this.CurrentNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CurrentNum.DataPropertyName = "CurrentNum";
            this.CurrentNum.HeaderText = "当前完成数";
            this.CurrentNum.Name = "CurrentNum";
            this.CurrentNum.ReadOnly = true;
            this.CurrentNum.Width = 72;
            // 
            // TotalNum
            // 
            this.TotalNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TotalNum.DataPropertyName = "TotalNum";
            this.TotalNum.HeaderText = "总数";
            this.TotalNum.Name = "TotalNum";
            this.TotalNum.ReadOnly = true;
            this.TotalNum.Width = 72;
            // 
            // IsOptimization
            // 
            this.IsOptimization.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsOptimization.DataPropertyName = "IsOptimization";
            this.IsOptimization.HeaderText = "优化";
            this.IsOptimization.Name = "IsOptimization";
            this.IsOptimization.ReadOnly = true;
            this.IsOptimization.Width = 55;
            // 
            // ScoreStartTime
            // 
            this.ScoreStartTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ScoreStartTime.DataPropertyName = "ScoreStartTime";
            scoreStartTimeCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ScoreStartTime.DefaultCellStyle = scoreStartTimeCellStyle;
            this.ScoreStartTime.HeaderText = "开始时间";
            this.ScoreStartTime.Name = "ScoreStartTime";
            this.ScoreStartTime.ReadOnly = true;
            this.ScoreStartTime.Width = 68;
            // 
            // ScoreEndTime
            // 
            this.ScoreEndTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ScoreEndTime.DataPropertyName = "ScoreEndTime";
            scoreEndTimeCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ScoreEndTime.DefaultCellStyle = scoreEndTimeCellStyle;
            this.ScoreEndTime.HeaderText = "结束时间";
            this.ScoreEndTime.Name = "ScoreEndTime";
            this.ScoreEndTime.ReadOnly = true;
            this.ScoreEndTime.Width = 68;
            // 
            // KeywordManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvTasking);
            this.Controls.Add(this.panel1);
            this.Name = "KeywordManage";
            this.Size = new System.Drawing.Size(734, 317);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTasking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbSearchEngeer;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cbUrls;
        private System.Windows.Forms.DataGridView dgvTasking;
        private ExTextBox etbKeyword;
        private System.Windows.Forms.BindingSource bsList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsSelected;
        private System.Windows.Forms.DataGridViewLinkColumn Keyword;
        private System.Windows.Forms.DataGridViewTextBoxColumn StartRanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentRanking;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsOptimization;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScoreStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScoreEndTime;
    }
}

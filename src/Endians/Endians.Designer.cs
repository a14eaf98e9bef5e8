namespace Endians
{
    partial class Endians
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button start_shutdown;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView S_dataGridView;
        private System.Windows.Forms.DataGridView O_dataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_program;
        private System.Windows.Forms.DataGridViewTextBoxColumn S_args;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_program;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_args;
        private System.Windows.Forms.Button S_csv_open;
        private System.Windows.Forms.Button P_csv_open;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Endians));
            this.start_shutdown = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.S_dataGridView = new System.Windows.Forms.DataGridView();
            this.S_program = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_args = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.O_dataGridView = new System.Windows.Forms.DataGridView();
            this.O_program = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.O_args = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.S_csv_open = new System.Windows.Forms.Button();
            this.P_csv_open = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.S_dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.O_dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // start_shutdown
            // 
            this.start_shutdown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.start_shutdown.Location = new System.Drawing.Point(458, 291);
            this.start_shutdown.Name = "start_shutdown";
            this.start_shutdown.Size = new System.Drawing.Size(118, 23);
            this.start_shutdown.TabIndex = 4;
            this.start_shutdown.Text = "予定決定";
            this.start_shutdown.UseVisualStyleBackColor = true;
            this.start_shutdown.Click += new System.EventHandler(this.Start_shutdown_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "順番起動";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 175);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(136, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "マルチコアを使って同時起動";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(458, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 100);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // S_dataGridView
            // 
            this.S_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.S_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.S_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.S_program,
            this.S_args});
            this.S_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.S_dataGridView.Location = new System.Drawing.Point(53, 32);
            this.S_dataGridView.Name = "S_dataGridView";
            this.S_dataGridView.RowTemplate.Height = 21;
            this.S_dataGridView.Size = new System.Drawing.Size(377, 130);
            this.S_dataGridView.TabIndex = 0;
            // 
            // S_program
            // 
            this.S_program.HeaderText = "プログラム";
            this.S_program.Name = "S_program";
            this.S_program.Width = 75;
            // 
            // S_args
            // 
            this.S_args.HeaderText = "引数";
            this.S_args.Name = "S_args";
            this.S_args.Width = 54;
            // 
            // O_dataGridView
            // 
            this.O_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.O_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.O_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.O_program,
            this.O_args});
            this.O_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.O_dataGridView.Location = new System.Drawing.Point(53, 199);
            this.O_dataGridView.Name = "O_dataGridView";
            this.O_dataGridView.RowTemplate.Height = 21;
            this.O_dataGridView.Size = new System.Drawing.Size(377, 130);
            this.O_dataGridView.TabIndex = 2;
            // 
            // O_program
            // 
            this.O_program.HeaderText = "プログラム";
            this.O_program.Name = "O_program";
            this.O_program.Width = 75;
            // 
            // O_args
            // 
            this.O_args.HeaderText = "引数";
            this.O_args.Name = "O_args";
            this.O_args.Width = 54;
            // 
            // S_csv_open
            // 
            this.S_csv_open.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.S_csv_open.Location = new System.Drawing.Point(312, 6);
            this.S_csv_open.Name = "S_csv_open";
            this.S_csv_open.Size = new System.Drawing.Size(118, 23);
            this.S_csv_open.TabIndex = 1;
            this.S_csv_open.Text = "csvファイル取り込み";
            this.S_csv_open.UseVisualStyleBackColor = true;
            this.S_csv_open.Click += new System.EventHandler(this.button1_Click);
            // 
            // P_csv_open
            // 
            this.P_csv_open.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.P_csv_open.Location = new System.Drawing.Point(312, 175);
            this.P_csv_open.Name = "P_csv_open";
            this.P_csv_open.Size = new System.Drawing.Size(118, 23);
            this.P_csv_open.TabIndex = 3;
            this.P_csv_open.Text = "csvファイル取り込み";
            this.P_csv_open.UseVisualStyleBackColor = true;
            this.P_csv_open.Click += new System.EventHandler(this.P_csv_open_Click);
            // 
            // Endians
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 341);
            this.Controls.Add(this.P_csv_open);
            this.Controls.Add(this.S_csv_open);
            this.Controls.Add(this.O_dataGridView);
            this.Controls.Add(this.S_dataGridView);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.start_shutdown);
            this.Name = "Endians";
            this.Text = "暴君寝ロの予定";
            this.Load += new System.EventHandler(this.Endians_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.S_dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.O_dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

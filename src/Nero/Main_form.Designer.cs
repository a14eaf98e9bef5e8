namespace Nero
{
  partial class Main_form
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_form));
      this.Shutdown = new System.Windows.Forms.Button();
      this.Reboot = new System.Windows.Forms.Button();
      this.label5 = new System.Windows.Forms.Label();
      this.Cancel = new System.Windows.Forms.Button();
      this.label8 = new System.Windows.Forms.Label();
      this.datetime = new System.Windows.Forms.DateTimePicker();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.hybrid = new System.Windows.Forms.Button();
      this.Specified_time = new System.Windows.Forms.RadioButton();
      this.after_operation = new System.Windows.Forms.RadioButton();
      this.plans = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.wait = new System.Windows.Forms.Button();
      this.Check_prog = new System.Windows.Forms.Button();
      this.chk_prog = new System.Windows.Forms.RadioButton();
      this.hibernate = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // Shutdown
      // 
      this.Shutdown.Location = new System.Drawing.Point(29, 192);
      this.Shutdown.Name = "Shutdown";
      this.Shutdown.Size = new System.Drawing.Size(92, 23);
      this.Shutdown.TabIndex = 7;
      this.Shutdown.Text = "シャットダウン";
      this.Shutdown.UseVisualStyleBackColor = true;
      this.Shutdown.Click += new System.EventHandler(this.button1_Click);
      // 
      // Reboot
      // 
      this.Reboot.Location = new System.Drawing.Point(29, 250);
      this.Reboot.Name = "Reboot";
      this.Reboot.Size = new System.Drawing.Size(92, 23);
      this.Reboot.TabIndex = 9;
      this.Reboot.Text = "再起動";
      this.Reboot.UseVisualStyleBackColor = true;
      this.Reboot.Click += new System.EventHandler(this.Reboot_Click);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(181, 40);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(14, 12);
      this.label5.TabIndex = 10;
      this.label5.Text = "に";
      // 
      // Cancel
      // 
      this.Cancel.Location = new System.Drawing.Point(243, 115);
      this.Cancel.Name = "Cancel";
      this.Cancel.Size = new System.Drawing.Size(92, 23);
      this.Cancel.TabIndex = 12;
      this.Cancel.Text = "中止";
      this.Cancel.UseVisualStyleBackColor = true;
      this.Cancel.Click += new System.EventHandler(this.button3_Click);
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(12, 177);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(29, 12);
      this.label8.TabIndex = 13;
      this.label8.Text = "動作";
      // 
      // datetime
      // 
      this.datetime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
      this.datetime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      this.datetime.Location = new System.Drawing.Point(29, 35);
      this.datetime.Name = "datetime";
      this.datetime.ShowUpDown = true;
      this.datetime.Size = new System.Drawing.Size(146, 19);
      this.datetime.TabIndex = 2;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      this.pictureBox1.Location = new System.Drawing.Point(235, 9);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(100, 100);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 14;
      this.pictureBox1.TabStop = false;
      // 
      // hybrid
      // 
      this.hybrid.Location = new System.Drawing.Point(29, 221);
      this.hybrid.Name = "hybrid";
      this.hybrid.Size = new System.Drawing.Size(92, 23);
      this.hybrid.TabIndex = 8;
      this.hybrid.Text = "次回高速起動";
      this.hybrid.UseVisualStyleBackColor = true;
      this.hybrid.Click += new System.EventHandler(this.hybrid_Click_1);
      // 
      // Specified_time
      // 
      this.Specified_time.AutoSize = true;
      this.Specified_time.Checked = true;
      this.Specified_time.Location = new System.Drawing.Point(12, 13);
      this.Specified_time.Name = "Specified_time";
      this.Specified_time.Size = new System.Drawing.Size(71, 16);
      this.Specified_time.TabIndex = 1;
      this.Specified_time.TabStop = true;
      this.Specified_time.Text = "指定時間";
      this.Specified_time.UseVisualStyleBackColor = true;
      this.Specified_time.CheckedChanged += new System.EventHandler(this.Specified_time_CheckedChanged);
      // 
      // after_operation
      // 
      this.after_operation.AutoSize = true;
      this.after_operation.Location = new System.Drawing.Point(12, 64);
      this.after_operation.Name = "after_operation";
      this.after_operation.Size = new System.Drawing.Size(137, 16);
      this.after_operation.TabIndex = 3;
      this.after_operation.Text = "予定プログラム完了後に";
      this.after_operation.UseVisualStyleBackColor = true;
      this.after_operation.CheckedChanged += new System.EventHandler(this.After_operation_CheckedChanged);
      // 
      // plans
      // 
      this.plans.Enabled = false;
      this.plans.Location = new System.Drawing.Point(29, 86);
      this.plans.Name = "plans";
      this.plans.Size = new System.Drawing.Size(92, 23);
      this.plans.TabIndex = 4;
      this.plans.Text = "予定設定";
      this.plans.UseVisualStyleBackColor = true;
      this.plans.Click += new System.EventHandler(this.Plans_Click);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(127, 226);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(105, 12);
      this.label1.TabIndex = 19;
      this.label1.Text = "※Windows 10 以降";
      // 
      // wait
      // 
      this.wait.Location = new System.Drawing.Point(29, 279);
      this.wait.Name = "wait";
      this.wait.Size = new System.Drawing.Size(92, 23);
      this.wait.TabIndex = 11;
      this.wait.Text = "待機";
      this.wait.UseVisualStyleBackColor = true;
      this.wait.Click += new System.EventHandler(this.Wait_Click);
      // 
      // Check_prog
      // 
      this.Check_prog.Enabled = false;
      this.Check_prog.Location = new System.Drawing.Point(29, 133);
      this.Check_prog.Name = "Check_prog";
      this.Check_prog.Size = new System.Drawing.Size(92, 23);
      this.Check_prog.TabIndex = 6;
      this.Check_prog.Text = "プログラム指定";
      this.Check_prog.UseVisualStyleBackColor = true;
      this.Check_prog.Click += new System.EventHandler(this.button1_Click_1);
      // 
      // chk_prog
      // 
      this.chk_prog.AutoSize = true;
      this.chk_prog.Location = new System.Drawing.Point(12, 111);
      this.chk_prog.Name = "chk_prog";
      this.chk_prog.Size = new System.Drawing.Size(211, 16);
      this.chk_prog.TabIndex = 5;
      this.chk_prog.Text = "指定した起動中のプログラムが終了後に";
      this.chk_prog.UseVisualStyleBackColor = true;
      this.chk_prog.CheckedChanged += new System.EventHandler(this.chk_prog_CheckedChanged);
      // 
      // hibernate
      // 
      this.hibernate.Location = new System.Drawing.Point(127, 250);
      this.hibernate.Name = "hibernate";
      this.hibernate.Size = new System.Drawing.Size(92, 23);
      this.hibernate.TabIndex = 20;
      this.hibernate.Text = "休止状態";
      this.hibernate.UseVisualStyleBackColor = true;
      this.hibernate.Click += new System.EventHandler(this.hibernate_Click);
      // 
      // Main_form
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(347, 314);
      this.Controls.Add(this.hibernate);
      this.Controls.Add(this.Check_prog);
      this.Controls.Add(this.chk_prog);
      this.Controls.Add(this.wait);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.plans);
      this.Controls.Add(this.after_operation);
      this.Controls.Add(this.Specified_time);
      this.Controls.Add(this.hybrid);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.datetime);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.Cancel);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.Reboot);
      this.Controls.Add(this.Shutdown);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Main_form";
      this.Text = "暴君寝ロ";
      this.Load += new System.EventHandler(this.Form1_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.Windows.Forms.Button Shutdown;
    private System.Windows.Forms.Button Reboot;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Button Cancel;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.DateTimePicker datetime;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Button hybrid;
    private System.Windows.Forms.RadioButton Specified_time;
    private System.Windows.Forms.RadioButton after_operation;
    private System.Windows.Forms.Button plans;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button wait;
    private System.Windows.Forms.Button Check_prog;
    private System.Windows.Forms.RadioButton chk_prog;
    private System.Windows.Forms.Button hibernate;
  }
}

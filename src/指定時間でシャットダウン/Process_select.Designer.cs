namespace 指定時間でシャットダウン
{
  partial class Process_select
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
      this.label1 = new System.Windows.Forms.Label();
      this.process_list = new System.Windows.Forms.ListBox();
      this.decide = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Location = new System.Drawing.Point(12, 9);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(185, 12);
      this.label1.TabIndex = 0;
      this.label1.Text = "終了を待つプログラムを選んでください";
      // 
      // process_list
      // 
      this.process_list.Location = new System.Drawing.Point(12, 27);
      this.process_list.Name = "process_list";
      this.process_list.Size = new System.Drawing.Size(260, 196);
      this.process_list.TabIndex = 1;
      // 
      // decide
      // 
      this.decide.Location = new System.Drawing.Point(180, 229);
      this.decide.Name = "decide";
      this.decide.Size = new System.Drawing.Size(92, 23);
      this.decide.TabIndex = 2;
      this.decide.Text = "決定";
      this.decide.UseVisualStyleBackColor = true;
      this.decide.Click += new System.EventHandler(this.button1_Click);
      // 
      // Process_select
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(284, 261);
      this.Controls.Add(this.decide);
      this.Controls.Add(this.process_list);
      this.Controls.Add(this.label1);
      this.Name = "Process_select";
      this.Text = "暴君寝ロのプログラム指定";
      this.Load += new System.EventHandler(this.Process_select_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ListBox process_list;
    private System.Windows.Forms.Button decide;
  }
}

/*
 * This dialog lists each running process name once, in sorted order, and hands the chosen name
 * back through the form's Tag. If the window closes with nothing selected, Tag stays an empty
 * string.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace 指定時間でシャットダウン
{
  public partial class Process_select : Form
  {
    public Process_select()
    {
      InitializeComponent();
      //選ばずに閉じたときは空文字（未指定）
      Tag = "";
    }

    /// <summary>
    /// 起動中のプロセス名を一覧にする
    /// </summary>
    private void Process_select_Load(object sender, EventArgs e)
    {
      // Distinct is needed because several processes can share one name, such as many instances of
      // the same program.
      process_list.Items.AddRange(Process.GetProcesses().Select(p => p.ProcessName).Distinct().OrderBy(name => name).ToArray());
    }

    /// <summary>
    /// 決定ボタン押下：選んだプロセス名をTagに入れて閉じる
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      if (process_list.SelectedItem != null)
      {
        Tag = process_list.SelectedItem.ToString();
      }
      Close();
    }
  }
}

/*
 * A Windows Forms front end that asks Windows to shut down, reboot, do a hybrid shutdown or
 * hibernate by running the shutdown command through the command interpreter. Three radio buttons
 * choose the trigger: a picked date and time, the end of a planned list of programs, or the end of
 * a named running process; their handlers enable only the matching control. Each action button
 * calls shutdowner(string), which fills Shutdown_setting, works out the delay for the chosen
 * trigger, passes the settings to the overload that issues the command and then closes the form
 * unless a check fails first. The plan dialog and the process picker return their choices through
 * Tag, and the handlers copy those into the shared Shutdown_setting.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;

namespace Nero
{
  public partial class Main_form : Form
  {
    /// <summary>
    /// Carries one request from the choice screens to the command: ender_type is the word shown to
    /// the user, retype is the shutdown switch, and shutdown_difference is the delay in seconds.
    /// </summary>
    public class Shutdown_setting_cls
    {
      public string ender_type { get; set; }
      public string retype { get; set; }
      public int shutdown_difference { get; set; }
      /// <summary>
      /// Programs in this table run one after another; each row holds a "program" path and an "arg"
      /// string, and rows with an empty program are skipped.
      /// </summary>
      public DataTable S_program_list = new DataTable();
      /// <summary>
      /// Programs in this table start together once the sequential list has finished, with the same
      /// two columns.
      /// </summary>
      public DataTable O_program_list = new DataTable();

      public string check_prog_name { get; set; }

      public Shutdown_setting_cls()
      {
        S_program_list.Columns.Add("program");
        S_program_list.Columns.Add("arg");
        O_program_list.Columns.Add("program");
        O_program_list.Columns.Add("arg");
      }
    }
    public Form endians_form = new Endians.Endians();
    public Shutdown_setting_cls Shutdown_setting = new Shutdown_setting_cls();
    public Main_form()
    {
      InitializeComponent();
    }

    private void label1_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// Cancels any pending shutdown with "shutdown -a" typed into a hidden command window, then
    /// closes the form.
    /// </summary>
    private void button3_Click(object sender, EventArgs e)
    {
      Process p = new Process();
      p.StartInfo.UseShellExecute = false;
      p.StartInfo.RedirectStandardInput = true;
      p.StartInfo.RedirectStandardOutput = true;
      p.StartInfo.FileName = System.Environment.GetEnvironmentVariable("ComSpec");
      p.StartInfo.CreateNoWindow = true;
      p.Start();
      StreamWriter sw = p.StandardInput;
      sw.WriteLine("shutdown -a");
      sw.Close();
      p.Close();
      this.Close();
    }
    /// <summary>
    /// Returns whole seconds from now until the picker value. The format-and-parse round trip drops
    /// fractions, so 12:00:30.7 against 12:00:00.2 gives 30, and the TotalSeconds string has no
    /// decimal part for int.Parse.
    /// </summary>
    private int time_difference_get()
    {
      DateTime now_time = DateTime.Now;
      DateTime shutdown_time = datetime.Value;
      shutdown_time = DateTime.ParseExact(shutdown_time.ToString("yyyy-MM-dd HH:mm:ss"), "yyyy-MM-dd HH:mm:ss", null);
      now_time = DateTime.ParseExact(now_time.ToString("yyyy-MM-dd HH:mm:ss"), "yyyy-MM-dd HH:mm:ss", null);
      return int.Parse((shutdown_time - now_time).TotalSeconds.ToString());
    }
    /// <summary>
    /// "wait" gets a display word but no switch, so retype stays null and the overload below issues
    /// no command.
    /// </summary>
    private void shutdowner(string type)
    {
      string retype = null;
      if (type == "shutdown")
      {
        retype = "s";
      }
      else if (type == "reboot")
      {
        retype = "r";
      }
      else if (type == "hibernate")
      {
        retype = "h -f";
      }
      else if (type == "hybrid")
      {
        retype = "s -hybrid";
      }

      string ender_type = null;
      if (type == "shutdown")
      {
        ender_type = "シャットダウン";
      }
      else if (type == "reboot")
      {
        ender_type = "再起動";
      }
      else if (type == "hybrid")
      {
        ender_type = "次回高速起動のシャットダウン";
      }
      else if (type == "hibernate")
      {
        ender_type = "休止状態";
      }
      else if (type == "wait")
      {
        ender_type = "待機";
      }
      Shutdown_setting.ender_type = ender_type;
      Shutdown_setting.retype = retype;
      if (this.Specified_time.Checked)
      {
        int diff = time_difference_get();
        // A time at or before now shows a message and returns without sending a command or
        // closing.
        if (diff <= 0)
        {
          MessageBox.Show("現在以前の時間を選択しています．やり直してください");
          return;
        }
        else
        {
          Shutdown_setting.shutdown_difference = diff;
          MessageBox.Show("「" + diff + "秒後に" + Shutdown_setting.ender_type + "する」", "暴君寝ロの宣言");
        }
      }
      else if (this.after_operation.Checked)
      {
        bool is_null = true;
        foreach (DataRow now_row in Shutdown_setting.S_program_list.Rows)
        {
          if (now_row["program"].ToString() != "")
          {
            is_null = false;
            break;
          }

        }
        foreach (DataRow now_row in Shutdown_setting.O_program_list.Rows)
        {
          if (now_row["program"].ToString() != "")
          {
            is_null = false;
            break;
          }

        }
        // is_null stays true unless some row names a program, so an empty plan is refused here.
        if(is_null)
        {
          MessageBox.Show("予定が登録されていません．やり直してください");
          return;
        }
        // The fixed 300-second delay is counted from the moment the command is issued after all
        // planned programs have ended.
        MessageBox.Show("予定を実行し300秒待機した後" + Shutdown_setting.ender_type + "する」", "暴君寝ロの宣言");
        Shutdown_setting.shutdown_difference = 300;
        // Each program blocks this handler until it exits before the next one starts.
        foreach (DataRow now_row in Shutdown_setting.S_program_list.Rows)
        {

          this.Text = "暴君寝ロ 進行状況" + Shutdown_setting.S_program_list.Rows.IndexOf(now_row).ToString() + " / " + (Shutdown_setting.S_program_list.Rows.Count + Shutdown_setting.O_program_list.Rows.Count).ToString();
          string program_name = now_row["program"].ToString();
          string program_arg = now_row["arg"].ToString();
          if (program_name == "")
          {
            continue;
          }
          else
          {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = program_name;
            p.StartInfo.Arguments = program_arg;
            p.Start();
            p.WaitForExit();
            p.Close();
          }
        }
        // Parallel.ForEach returns only after every started program has exited, so the command
        // below waits for all of them.
        Parallel.ForEach(Shutdown_setting.O_program_list.AsEnumerable(), now_row =>
        {
          // This runs on worker threads; the row is looked up in O_program_list, where it stands.
          this.Text = "暴君寝ロ 進行状況" + Shutdown_setting.O_program_list.Rows.IndexOf(now_row).ToString() + " / " + (Shutdown_setting.S_program_list.Rows.Count + Shutdown_setting.O_program_list.Rows.Count).ToString();
          string program_name = now_row["program"].ToString();
          string program_arg = now_row["arg"].ToString();
          if (program_name == "")
          {
            return;
          }
          else
          {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = program_name;
            p.StartInfo.Arguments = program_arg;
            p.Start();
            p.WaitForExit();
            p.Close();
          }
        });
      }
      else if(this.chk_prog.Checked)
      {
        // With no process chosen, the handler returns quietly without scheduling anything.
        if(string.IsNullOrEmpty(Shutdown_setting.check_prog_name))
        {
          return;
        }
        MessageBox.Show("プログラム終了を確認し，300秒待機した後" + Shutdown_setting.ender_type + "する」", "暴君寝ロの宣言");
        Shutdown_setting.shutdown_difference = 300;

        bool is_Open = true;
        // Polls the process list until no process has the chosen name, sleeping 60 seconds after
        // each match and then scanning again. The name is compared exactly with ProcessName, which
        // has no ".exe" extension.
        while (is_Open)
        {
          // すべてのプロセスを取得する
          System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcesses();

          is_Open = false;
          // プロセスを検索する
          foreach (System.Diagnostics.Process p in ps)
          {
            try
            {
              // プロセス名を取得する
              String name = p.ProcessName;
              this.Text = "暴君寝ロは" + name + "が終了するまで待機する";
              // プロセス名が指定したものだったら待機する
              if (name == Shutdown_setting.check_prog_name)
              {
                is_Open = true;
                System.Threading.Thread.Sleep(60000);
                break;
              }
            }
            catch (Exception ex)
            {
              Console.WriteLine("エラー: {0}", ex.Message);
            }
          }
          GC.Collect();
        }
      }

      shutdowner(Shutdown_setting);
      Close();

    }
    /// <summary>
    /// Clears any pending shutdown and then schedules the new one in the same hidden command
    /// window, so only the latest request remains. For a reboot with a 120-second delay the second
    /// line is "shutdown  -r -t 120".
    /// </summary>
    private void shutdowner(Shutdown_setting_cls Shutdown_setting)
    {
      if (Shutdown_setting.retype == null)
        return;
      Process p = new Process();
      p.StartInfo.UseShellExecute = false;
      p.StartInfo.RedirectStandardInput = true;
      p.StartInfo.RedirectStandardOutput = true;
      p.StartInfo.FileName = System.Environment.GetEnvironmentVariable("ComSpec");
      p.StartInfo.CreateNoWindow = true;
      p.Start();
      StreamWriter sw = p.StandardInput;
      sw.WriteLine("shutdown -a");
      sw.WriteLine("shutdown  -" + Shutdown_setting.retype + " -t " + Shutdown_setting.shutdown_difference);
      sw.Close();
      p.Close();
    }

    private void button1_Click(object sender, EventArgs e)
    {
      shutdowner("shutdown");
    }
    
    private void Form1_Load(object sender, EventArgs e)
    {

    }

    private void Reboot_Click(object sender, EventArgs e)
    {
      shutdowner("reboot");
    }
    
    private void hybrid_Click_1(object sender, EventArgs e)
    {
      shutdowner("hybrid");

    }

    /// <summary>
    /// This handler only acts when its button becomes checked; the other two update the controls
    /// whenever their state changes.
    /// </summary>
    private void Specified_time_CheckedChanged(object sender, EventArgs e)
    {
      if(Specified_time.Checked)
      {
        datetime.Enabled = true;
        plans.Enabled = false;
        Check_prog.Enabled = false;
      }
    }

    private void After_operation_CheckedChanged(object sender, EventArgs e)
    {
      datetime.Enabled = false;
      plans.Enabled = true;
      Check_prog.Enabled = false;
    }

    /// <summary>
    /// Both tables are emptied before the dialog opens, so each visit starts a new plan. The
    /// settings object goes out in Tag, and whatever the dialog leaves in Tag replaces
    /// Shutdown_setting.
    /// </summary>
    private void Plans_Click(object sender, EventArgs e)
    {
      this.Shutdown_setting.S_program_list.Rows.Clear();
      this.Shutdown_setting.O_program_list.Rows.Clear();
      endians_form.Tag = Shutdown_setting;
      endians_form.ShowDialog();
      this.Shutdown_setting = (Shutdown_setting_cls)endians_form.Tag;

    }

    private void Wait_Click(object sender, EventArgs e)
    {
      shutdowner("wait");
    }

    /// <summary>
    /// The chosen process name comes back as the picker's Tag and is stored for the polling loop in
    /// shutdowner.
    /// </summary>
    private void button1_Click_1(object sender, EventArgs e)
    {
      var f = new 指定時間でシャットダウン.Process_select();
      f.ShowDialog();
      this.Shutdown_setting.check_prog_name = f.Tag.ToString();
    }

    private void chk_prog_CheckedChanged(object sender, EventArgs e)
    {
      datetime.Enabled = false;
      plans.Enabled = false;
      Check_prog.Enabled = true;

    }

    private void hibernate_Click(object sender, EventArgs e)
    {
      shutdowner("hibernate");

    }
  }
}

/*
 * These tests drive Main_form through its buttons. They check which shell commands it sends, which
 * messages it shows and whether it closes afterwards. A test that checks commands first calls
 * Ui.New_record so the shell stub logs to a fresh file, and then reads that file with Ui.Sent.
 * MessageBox texts come back as the list returned by Ui.Run. Each scheduling case expects
 * "shutdown -a" first, then a single shutdown command carrying an action switch and a delay in
 * seconds.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Nero.Tests
{
  public class Main_form_tests
  {
    /// <summary>指定時間を seconds 秒先にしてメイン画面を開く</summary>
    static Main_form Open_at(int seconds)
    {
      var main = new Main_form();
      main.Show();
      // The time is fixed when the form opens, so a delay computed later on a click can come out
      // slightly below seconds.
      Ui.Get<DateTimePicker>(main, "datetime").Value = DateTime.Now.AddSeconds(seconds);
      return main;
    }

    /// <summary>メイン画面が絵（空の代わり）とともに開く</summary>
    [Fact]
    public void Start_opens_main_window()
    {
      using (var main = new Main_form())
      {
        main.Show();
        Assert.True(main.Visible);
        Assert.Equal("暴君寝ロ", main.Text);
        Assert.NotNull(Ui.Get<PictureBox>(main, "pictureBox1").Image);
        Assert.NotNull(main.Icon);
      }
    }

    /// <summary>先の時間ならその秒数で予約し、画面を閉じる</summary>
    [Fact]
    public void Chosen_time_ahead_schedules_shutdown()
    {
      string record = Ui.New_record();
      var main = Open_at(120);
      var messages = Ui.Run(() => Ui.Click(main, "Shutdown"));
      string[] sent = Ui.Sent(record, 2);
      Assert.Equal("shutdown -a", sent[0]);
      // The delay is parsed from after the fixed prefix; note the two spaces after "shutdown". For
      // example, "shutdown  -s -t 119" gives n = 119. The next assertion then confirms that
      // nothing else follows the number.
      int n = int.Parse(sent[1].Substring("shutdown  -s -t ".Length));
      Assert.Equal("shutdown  -s -t " + n, sent[1]);
      // A range from 118 to 120 allows for the time that passes between setting the picker and the
      // click.
      Assert.InRange(n, 118, 120);
      Assert.Equal(new[] { "「" + n + "秒後にシャットダウンする」" }, messages);
      Assert.True(main.IsDisposed);
    }

    /// <summary>現在以前の時間なら何も送らない</summary>
    [Fact]
    public void Chosen_time_not_ahead_sends_nothing()
    {
      string record = Ui.New_record();
      using (var main = Open_at(-60))
      {
        var messages = Ui.Run(() => Ui.Click(main, "Shutdown"));
        Assert.Equal(new[] { "現在以前の時間を選択しています．やり直してください" }, messages);
        // With count 0, Sent waits about one second and then returns whatever was logged, so an
        // empty result means nothing was sent in that window.
        Assert.Empty(Ui.Sent(record, 0));
        // The form stays open so the user can pick another time.
        Assert.False(main.IsDisposed);
      }
    }

    /// <summary>各動作ボタンが shutdown のスイッチに対応する</summary>
    [Theory]
    [InlineData("Reboot", "r")]
    [InlineData("hybrid", "s -hybrid")]
    [InlineData("hibernate", "h -f")]
    public void Action_buttons_send_their_switch(string button, string retype)
    {
      string record = Ui.New_record();
      var main = Open_at(120);
      Ui.Run(() => Ui.Click(main, button));
      string[] sent = Ui.Sent(record, 2);
      Assert.Equal("shutdown -a", sent[0]);
      // Only the prefix is compared because the delay varies. For example, "hybrid" must produce a
      // command starting "shutdown  -s -hybrid -t ".
      Assert.StartsWith("shutdown  -" + retype + " -t ", sent[1]);
    }

    /// <summary>待機は何も送らず画面を閉じる</summary>
    [Fact]
    public void Wait_sends_nothing_and_closes()
    {
      string record = Ui.New_record();
      var main = Open_at(120);
      var messages = Ui.Run(() => Ui.Click(main, "wait"));
      Assert.EndsWith("秒後に待機する」", messages.Single());
      Assert.Empty(Ui.Sent(record, 0));
      Assert.True(main.IsDisposed);
    }

    /// <summary>中止は shutdown -a を送って閉じる</summary>
    [Fact]
    public void Cancel_aborts_pending_shutdown()
    {
      string record = Ui.New_record();
      // Open_at is not used here because Cancel does not depend on the chosen time.
      var main = new Main_form();
      main.Show();
      Ui.Click(main, "Cancel");
      Assert.Equal(new[] { "shutdown -a" }, Ui.Sent(record, 1));
      Assert.True(main.IsDisposed);
    }

    /// <summary>順番起動のプログラムと同時起動のプログラムをすべて実行してから300秒で予約する</summary>
    [Fact]
    public void Plan_runs_all_programs_then_schedules()
    {
      string record = Ui.New_record();
      string dir = Path.Combine(Path.GetTempPath(), "nero_plan_" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      var main = new Main_form();
      main.Show();
      // The queue collects every title change during the plan run. The titles are checked
      // afterwards for a progress count of -1.
      var titles = new System.Collections.Concurrent.ConcurrentQueue<string>();
      main.TextChanged += (s, e) => titles.Enqueue(main.Text);
      Ui.Get<RadioButton>(main, "after_operation").Checked = true;
      Ui.Run(() => Ui.Click(main, "plans"), plan =>
      {
        // Each touch call creates one file. Finding all four files afterwards proves that every
        // program in both lists ran.
        Ui.Get<DataGridView>(plan, "S_dataGridView").Rows.Add("/usr/bin/touch", dir + "/s1");
        Ui.Get<DataGridView>(plan, "S_dataGridView").Rows.Add("/usr/bin/touch", dir + "/s2");
        Ui.Get<DataGridView>(plan, "O_dataGridView").Rows.Add("/usr/bin/touch", dir + "/o1");
        Ui.Get<DataGridView>(plan, "O_dataGridView").Rows.Add("/usr/bin/touch", dir + "/o2");
        Ui.Click(plan, "start_shutdown");
      });
      var messages = Ui.Run(() => Ui.Click(main, "Shutdown"));
      Assert.Equal(new[] { "予定を実行し300秒待機した後シャットダウンする」" }, messages);
      // The file names are sorted before comparing, so the order in which the programs finish is
      // not tested.
      Assert.Equal(new[] { "o1", "o2", "s1", "s2" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(f => f));
      // The delay is a fixed 300 seconds here, not a value derived from the picker.
      Assert.Equal(new[] { "shutdown -a", "shutdown  -s -t 300" }, Ui.Sent(record, 2));
      Assert.DoesNotContain(titles, title => title.Contains("進行状況-1"));
      Assert.True(main.IsDisposed);
    }

    /// <summary>予定がなければ何も実行せず何も送らない</summary>
    [Fact]
    public void Plan_missing_runs_and_sends_nothing()
    {
      string record = Ui.New_record();
      using (var main = new Main_form())
      {
        main.Show();
        Ui.Get<RadioButton>(main, "after_operation").Checked = true;
        var messages = Ui.Run(() => Ui.Click(main, "Shutdown"));
        Assert.Equal(new[] { "予定が登録されていません．やり直してください" }, messages);
        Assert.Empty(Ui.Sent(record, 0));
      }
    }

    /// <summary>プログラム指定の画面で選んだプロセス名を待つ対象にする</summary>
    [Fact]
    public void Process_select_returns_picked_name()
    {
      using (var main = new Main_form())
      {
        main.Show();
        // chk_prog selects the mode that waits for a chosen program to end; Check_prog opens
        // Process_select.
        Ui.Get<RadioButton>(main, "chk_prog").Checked = true;
        string picked = null;
        Ui.Run(() => Ui.Click(main, "Check_prog"), select =>
        {
          var list = Ui.Get<ListBox>(select, "process_list");
          // The last entry is taken because any listed process name works, provided the list is
          // not empty.
          list.SelectedIndex = list.Items.Count - 1;
          picked = (string)list.SelectedItem;
          Ui.Click(select, "decide");
        });
        Assert.False(string.IsNullOrEmpty(picked));
        Assert.Equal(picked, main.Shutdown_setting.check_prog_name);
      }
    }

    /// <summary>指定したプログラムが動いていなければ300秒で予約し、未指定なら何も送らない</summary>
    [Fact]
    public void Program_not_running_schedules_and_no_choice_sends_nothing()
    {
      string record = Ui.New_record();
      var main = new Main_form();
      main.Show();
      Ui.Get<RadioButton>(main, "chk_prog").Checked = true;
      // No process name has been chosen at this point, so the click must log nothing.
      Ui.Click(main, "Shutdown");
      Assert.Empty(Ui.Sent(record, 0));

      // This name matches no running process, so the program counts as already ended and the fixed
      // 300-second schedule follows.
      main.Shutdown_setting.check_prog_name = "暴君寝ロ_no_such_process";
      var messages = Ui.Run(() => Ui.Click(main, "Shutdown"));
      Assert.Equal(new[] { "プログラム終了を確認し，300秒待機した後シャットダウンする」" }, messages);
      Assert.Equal(new[] { "shutdown -a", "shutdown  -s -t 300" }, Ui.Sent(record, 2));
      Assert.True(main.IsDisposed);
    }
  }
}

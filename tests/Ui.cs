/*
 * These helpers serve the tests. ComSpec points at a stub under stubs/cmd, whose record file is
 * named by CMD_STUB_LOG, and Sent polls that record. Get and Click find controls by name and press
 * buttons. Run watches for forms that open during an action: it closes MessageBoxes and collects
 * their text, and it passes any other form to a callback.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Mono の Windows Forms は複数スレッドで同時に画面を作ると落ちる
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Nero.Tests
{
  /// <summary>
  /// テスト用の手助け：ComSpec をスタブ stubs/cmd に向け、記録を読み、開いた画面に答える
  /// </summary>
  static class Ui
  {
    /// <summary>
    /// The directory four levels above the test binaries. For example, root/tests/bin/Debug/out/
    /// resolves to root/, which holds stubs/cmd.
    /// </summary>
    public static readonly string Dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../"));

    /// <summary>ComSpec をスタブに向け、新しい記録ファイルを用意する</summary>
    public static string New_record()
    {
      string record = Path.Combine(Path.GetTempPath(), "nero_cmd_" + Guid.NewGuid().ToString("N") + ".txt");
      // Environment variables apply to the whole process, so the most recent New_record call
      // decides where all later commands are logged.
      Environment.SetEnvironmentVariable("ComSpec", Path.Combine(Dir, "stubs/cmd"));
      Environment.SetEnvironmentVariable("CMD_STUB_LOG", record);
      return record;
    }

    /// <summary>スタブが count 行を記録するまで待ち（0 行なら1秒待ち）、記録を返す</summary>
    public static string[] Sent(string record, int count)
    {
      string[] lines = new string[0];
      // With count 0, the loop runs exactly 10 rounds (about 1 s). Otherwise it stops when count
      // lines are present or after 100 rounds (about 10 s) and returns however many lines it has
      // by then.
      for (int i = 0; i < 100 && (count == 0 ? i < 10 : lines.Length < count); i++)
      {
        Thread.Sleep(100);
        if (File.Exists(record))
        {
          lines = File.ReadAllLines(record);
        }
      }
      return lines;
    }

    /// <summary>
    /// Controls[name] searches only direct children of the form. It returns null when no child has
    /// that name, and the cast throws when the child is of another type.
    /// </summary>
    public static T Get<T>(Form form, string name) where T : Control => (T)form.Controls[name];

    public static void Click(Form form, string name) => Get<Button>(form, name).PerformClick();

    /// <summary>
    /// act の間、新しく開いた画面に一度ずつ answer で答え、MessageBox は閉じてその文言を返す
    /// </summary>
    public static List<string> Run(Action act, Action<Form> answer = null)
    {
      var messages = new List<string>();
      // Forms already open before act are skipped. Because known.Add returns false for a form seen
      // before, each new form is handled only once.
      var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
      // A Windows Forms Timer ticks on the UI thread. It can therefore fire while act is blocked
      // inside a modal loop such as ShowDialog or MessageBox.Show.
      var timer = new System.Windows.Forms.Timer { Interval = 200 };
      timer.Tick += (s, e) =>
      {
        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => known.Add(f)).ToList())
        {
          if (form.GetType().Name == "MessageBoxForm")
          {
            // The message text is read from a private field of Mono's MessageBoxForm through
            // reflection.
            messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
            // BeginInvoke delays the close, or the answer callback, until the tick handler has
            // returned.
            form.BeginInvoke((Action)form.Close);
          }
          else if (answer != null)
          {
            form.BeginInvoke((Action)(() => answer(form)));
          }
        }
      };
      timer.Start();
      try
      {
        act();
      }
      finally
      {
        timer.Stop();
      }
      return messages;
    }

    /// <summary>開いたファイル選択画面にパスを入れて開く</summary>
    public static void Open_file(Form dialog, string path)
    {
      // The file-name box is found as the ComboBox whose text is empty, and the button is found by
      // its "Open" caption.
      dialog.Controls.OfType<ComboBox>().First(c => c.Text == "").Text = path;
      dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
    }
  }
}

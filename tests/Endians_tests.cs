/*
 * These tests drive the Endians plan form. One checks that both CSV import buttons fill their
 * grids from the same file. The other checks that rows typed into the grids reach Main_form's
 * Shutdown_setting tables after start_shutdown is clicked.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Nero.Tests
{
  public class Endians_tests
  {
    /// <summary>csvファイル取り込みで両方の表に行が入る</summary>
    [Fact]
    public void Csv_import_fills_both_grids()
    {
      string csv = Path.Combine(Path.GetTempPath(), "nero_plan_" + Guid.NewGuid().ToString("N") + ".csv");
      // The import drops the header line, so only two data rows are expected. The trailing comma
      // in "/bin/true," yields an empty second field, which shows as "/bin/true|".
      File.WriteAllLines(csv, new[] { "program,args", "/usr/bin/touch,a b", "/bin/true," });
      using (var plan = new Endians.Endians())
      {
        plan.Tag = new Main_form.Shutdown_setting_cls();
        plan.Show();
        // Each pair links an import button to the grid it should fill.
        foreach (var pair in new[] { ("S_csv_open", "S_dataGridView"), ("P_csv_open", "O_dataGridView") })
        {
          // Clicking the button opens a file dialog. Ui.Run hands that dialog to Open_file, which
          // types the CSV path and presses Open.
          Ui.Run(() => Ui.Click(plan, pair.Item1), dialog => Ui.Open_file(dialog, csv));
          // IsNewRow excludes the blank editing row that a DataGridView keeps at the bottom.
          var rows = Ui.Get<DataGridView>(plan, pair.Item2).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow);
          Assert.Equal(new[] { "/usr/bin/touch|a b", "/bin/true|" }, rows.Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value));
        }
      }
    }

    /// <summary>表に入れた行が予定決定でメイン画面の予定に届き、順番起動の方だけ " が除かれる</summary>
    [Fact]
    public void Typed_rows_reach_main_window()
    {
      using (var main = new Main_form())
      {
        main.Show();
        Ui.Get<RadioButton>(main, "after_operation").Checked = true;
        // The plans button opens the plan form. The callback runs on that form once it appears,
        // adds one row to each grid, then confirms.
        Ui.Run(() => Ui.Click(main, "plans"), plan =>
        {
          Ui.Get<DataGridView>(plan, "S_dataGridView").Rows.Add("\"/opt/a b/s\"", "\"x\"");
          Ui.Get<DataGridView>(plan, "O_dataGridView").Rows.Add("\"/opt/a b/o\"", "\"y\"");
          Ui.Click(plan, "start_shutdown");
        });
        // 末尾の未入力の行は予定に入らない
        Assert.Equal(1, main.Shutdown_setting.S_program_list.Rows.Count);
        Assert.Equal(1, main.Shutdown_setting.O_program_list.Rows.Count);
        // For example, "\"/opt/a b/s\"" is stored as "/opt/a b/s", and "\"x\"" is stored as x.
        Assert.Equal("/opt/a b/s|x", main.Shutdown_setting.S_program_list.Rows[0]["program"] + "|" + main.Shutdown_setting.S_program_list.Rows[0]["arg"]);
        Assert.Equal("\"/opt/a b/o\"|\"y\"", main.Shutdown_setting.O_program_list.Rows[0]["program"] + "|" + main.Shutdown_setting.O_program_list.Rows[0]["arg"]);
      }
    }
  }
}

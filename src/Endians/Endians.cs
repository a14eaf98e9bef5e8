/*
 * Collects two lists of programs with arguments, one per grid, and writes them into the settings
 * object handed over through the form's Tag. The caller must put a Main_form.Shutdown_setting_cls
 * in Tag before the form loads, because Endians_Load reads it into Shutdown_setting. The grids are
 * filled by hand or by the two CSV import buttons. Start_shutdown_Click then appends every filled
 * row to the settings' S_program_list and O_program_list tables, puts the same object back in Tag
 * and closes the form, so the caller reads the result from Tag.
 */
using Nero;
using System;
using System.Data;
using System.Windows.Forms;

namespace Endians
{
    public partial class Endians : Form
    {
        /// <summary>
        /// Set only in Endians_Load; if Tag held null this stays null and Start_shutdown_Click
        /// throws on its first line.
        /// </summary>
        private Main_form.Shutdown_setting_cls Shutdown_setting;//起動終了

        public Endians() => InitializeComponent();

        /// <summary>
        /// 決定ボタン押下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Start_shutdown_Click(object sender, EventArgs e)
        {
            // Rows are appended after whatever the tables already hold; nothing here clears them,
            // so earlier entries stay ahead of the new ones.
            DataTable S_table = Shutdown_setting.S_program_list;
            DataTable O_table = Shutdown_setting.O_program_list;
            //S_programのデータテーブルを作成
            foreach (DataGridViewRow S_row in S_dataGridView.Rows)
            {
                // 末尾の新しい行（未入力の行）は予定に入れない
                if (S_row.IsNewRow)
                {
                    continue;
                }
                string program = ""; //プログラム
                if (S_row.Cells["S_program"].Value != null)
                {
                    // Double quotes are removed from S grid cells only, so "C:\Tools\a.exe" with
                    // quotes becomes C:\Tools\a.exe; the O grid keeps values as typed.
                    program = S_row.Cells["S_program"].Value.ToString().Replace("\"", "");
                }
                string args = ""; //引数
                if (S_row.Cells["S_args"].Value != null)
                {
                    args = S_row.Cells["S_args"].Value.ToString().Replace("\"", "");
                }
                // The target tables must have columns named program and arg (singular), unlike the
                // args column the CSV import reads.
                DataRow S_datarow = S_table.NewRow();
                S_datarow["program"] = program;
                S_datarow["arg"] = args;
                S_table.Rows.Add(S_datarow);
            }

            //O_programのデータテーブルを作成
            foreach (DataGridViewRow O_row in O_dataGridView.Rows)
            {
                // 末尾の新しい行（未入力の行）は予定に入れない
                if (O_row.IsNewRow)
                {
                    continue;
                }
                string program = ""; //プログラム
                if (O_row.Cells["O_program"].Value != null)
                {
                    program = O_row.Cells["O_program"].Value.ToString();
                }
                string args = ""; //引数
                if (O_row.Cells["O_args"].Value != null)
                {
                    args = O_row.Cells["O_args"].Value.ToString();
                }
                DataRow O_datarow = O_table.NewRow();
                O_datarow["program"] = program;
                O_datarow["arg"] = args;
                O_table.Rows.Add(O_datarow);
            }

            // Handing the same object back through Tag is how the caller receives the filled
            // tables after Close.
            Tag = Shutdown_setting;
            Close();
        }

        /// <summary>
        /// 5分後に終了する
        /// </summary>
        private void endian()
        {
            System.Diagnostics.Process p; //プロセスオブジェクト
            p = new System.Diagnostics.Process();

            // Starts the command interpreter named by ComSpec. UseShellExecute must be false for
            // standard input to be redirected, which lets the code type a shutdown with a
            // 300-second (five-minute) delay and then exit so the shell ends.
            p.StartInfo.FileName = Environment.GetEnvironmentVariable("ComSpec");
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.Start();
            System.IO.StreamWriter sw = p.StandardInput;
            if (sw.BaseStream.CanWrite)
            {
                sw.WriteLine("shutdown -s -t 300");
                sw.WriteLine("exit");
            }
        }
        /// <summary>
        /// Tag must already hold the settings object, or the cast throws InvalidCastException; a
        /// null Tag leaves a null field.
        /// </summary>
        private void Endians_Load(object sender, EventArgs e) => Shutdown_setting = (Main_form.Shutdown_setting_cls)Tag;

        /// <summary>
        /// csvファイル取込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            //プロジェクトファイルが入っているフォルダを初期フォルダとする
            string path = "";
            OpenFileDialog ofd = new OpenFileDialog
            {
                InitialDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),//初期フォルダ
                Filter = "csvファイル(*.csv)|*.csv",
                Title = "予定するcsvファイルを選択してください"
            };

            // Cancelling the dialog returns and leaves the grid unchanged.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
            }
            else
            {
                return;
            }

            // The CSV must yield columns named program and args, or the row indexers below throw;
            // each record is appended below the rows already in the S grid, as program then args
            // in column order.
            DataTable dataTable = Atsumic_tools.CSV_DataTable_tools.csv_to_datatable(path, true);

            //プロジェクトdatatableをdatagridviewに
            foreach (DataRow row in dataTable.Rows)
            {
                string program = row["program"].ToString();
                string args = row["args"].ToString();

                S_dataGridView.Rows.Add(new string[] { program, args });
            }
        }
        /// <summary>
        /// csvファイル取込み
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void P_csv_open_Click(object sender, EventArgs e)
        {
            //プロジェクトファイルが入っているフォルダを初期フォルダとする
            string path = "";
            OpenFileDialog ofd = new OpenFileDialog
            {
                InitialDirectory = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location),//初期フォルダ
                Filter = "csvファイル(*.csv)|*.csv",
                Title = "予定するcsvファイルを選択してください"
            };

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                path = ofd.FileName;
            }
            else
            {
                return;
            }

            // Same import as button1_Click, except the rows go to the O grid.
            DataTable dataTable = Atsumic_tools.CSV_DataTable_tools.csv_to_datatable(path, true);

            //プロジェクトdatatableをdatagridviewに
            foreach (DataRow row in dataTable.Rows)
            {
                string program = row["program"].ToString();
                string args = row["args"].ToString();

                O_dataGridView.Rows.Add(new string[] { program, args });
            }
        }
    }
}

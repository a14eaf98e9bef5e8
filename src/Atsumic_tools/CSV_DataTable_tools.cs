/*
 * Reads a whole CSV file into a DataTable by splitting every line on commas, with no handling of
 * quotes. The first line fixes the number of columns; when header is true it also supplies the
 * column names and is not added as a data row.
 */
using System.Data;
using System.IO;

namespace Atsumic_tools
{
  public static class CSV_DataTable_tools
  {
    /// <summary>
    /// csvファイルを読み込んでDataTableにする
    /// </summary>
    /// <param name="path">csvファイルのパス</param>
    /// <param name="header">trueなら1行目を列名とする</param>
    public static DataTable csv_to_datatable(string path, bool header)
    {
      DataTable table = new DataTable();
      string[] lines = File.ReadAllLines(path);
      for (int i = 0; i < lines.Length; i++)
      {
        //項目はカンマ区切り
        string[] fields = lines[i].Split(',');
        if (i == 0)
        {
          //列を作成（見出しがなければ既定の列名）
          foreach (string field in fields)
          {
            // A null name makes DataColumnCollection assign default names (Column1, Column2, ...).
            table.Columns.Add(header ? field : null);
          }
          if (header)
          {
            continue;
          }
        }
        // A line with more fields than the first line makes Rows.Add throw. Missing trailing
        // fields are left empty.
        table.Rows.Add(fields);
      }
      return table;
    }
  }
}

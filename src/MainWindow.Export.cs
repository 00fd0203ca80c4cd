/*
 * Button handlers that either write in-memory lists back into the XDocument field doc_per and save
 * it to a fixed file, or export a DataGrid's rows to a file the user picks. Each of the three save
 * handlers finds one parent element, clears its children, adds one child per list item built from
 * that item's properties, then saves the whole document. Any exception in them shows one generic
 * message. The export path builds tab-separated text in ExportDataGrid, with FormatCsvField
 * quoting each value, and ExportDataGridSaveAs writes that text through a save dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Reflection;
using Microsoft.Win32;
using System.IO;
using System.Text;
using System.Xml.Linq;

namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        private void bt_pingyi_save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
            // Single throws unless exactly one pingyi_list_xml element exists. The catch then
            // skips the save and says so.
            XElement pingyi_list_xml = doc_per.Descendants("pingyi_list_xml").Single();
            // Clearing before re-adding makes the saved element hold exactly the current list, so
            // removed items do not survive. If a later step throws, doc_per is left cleared or
            // partly rebuilt in memory while the file stays as it was.
            pingyi_list_xml.RemoveNodes();
            foreach (biaojue_ bj in pingyi_list)
            {
                // XAttribute rejects a null value by throwing, so any null property here ends the
                // save in the catch.
                XElement newp = new XElement("pingyi_xml",
                new XAttribute("per_1", bj.Per_1),
                new XAttribute("per_2", bj.Per_2),
                new XAttribute("per_3", bj.Per_3),
                new XAttribute("per_4", bj.Per_4),
                new XAttribute("per_5", bj.Per_5),
                new XAttribute("per_6", bj.Per_6),
                new XAttribute("per_7", bj.Per_7),
                new XAttribute("Name_zt", bj.Name_zt),
                new XAttribute("Name", bj.Name)
                );
                pingyi_list_xml.Add(newp);
            }
            // The path goes two folders up from the program's base directory into source. The
            // whole doc_per is written, including sections these handlers do not touch.
            doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
            }
            catch (Exception ex)
            {
                MessageBox.Show("读写数据出错！");
            }
        }

        private void bt_xuanju_save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
            // This replaces the children of the one xuanju_shijian element whose timer matches
            // xuanju_time, then saves the file. A missing timer attribute or more than one match
            // throws, and the catch says so.
            XElement xuanju_shijian = doc_per.Descendants("xuanju_shijian").Where(el => el.Attribute("timer").Value == xuanju_time).Single();
            xuanju_shijian.RemoveNodes();
            foreach (biaojue_ bj in xuanju_list_child)
            {
                // Only Name, Per_1 and Pct_1 are stored for an election row; poll takes Per_1.
                XElement newp = new XElement("xuanju_xml",
                new XAttribute("name", bj.Name),
                new XAttribute("poll", bj.Per_1),
                new XAttribute("percentage", bj.Pct_1)
                );
                xuanju_shijian.Add(newp);
            }
            doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
            }
            catch (Exception ex)
            {
                MessageBox.Show("读写数据出错！");
            }
        }

        private void bt_pingfen_save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
            // This follows the same rule as the election save: exactly one pingfen_shijian must
            // match pingfen_time.
            XElement pingfen_shijian = doc_per.Descendants("pingfen_shijian").Where(el => el.Attribute("timer").Value == pingfen_time).Single();
            pingfen_shijian.RemoveNodes();
            foreach (biaojue_ bj in pingfen_list_child)
            {
                // A score row keeps just Name and Per_1.
                XElement newp = new XElement("pingfen_xml",
                new XAttribute("name", bj.Name),
                new XAttribute("score", bj.Per_1)
                );
                pingfen_shijian.Add(newp);
            }
            doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
            }
            catch (Exception ex)
            {
                MessageBox.Show("读写数据出错！");
            }
        }

        /// <summary>
        /// The four export buttons differ only in which grid they pass.
        /// </summary>
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            ExportDataGridSaveAs(true, dataGrid_biaojue_jieguo);
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            ExportDataGridSaveAs(true, dataGrid7);
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            ExportDataGridSaveAs(true, dataGrid_pingyi_jieguo);
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {
            ExportDataGridSaveAs(true, dataGrid_pingfen_jieguo_Copy);
        }

        /// <summary>
        /// This wraps the value in double quotes and doubles any quote inside it, so he"llo becomes
        /// "he""llo". Line breaks are removed so each record stays on one line. ExportDataGrid only
        /// passes non-null text.
        /// </summary>
        private static string FormatCsvField(string data)
        {
            if (!string.IsNullOrEmpty(data))
            {
                // Only text containing '-' is tried as a date. A value that parses becomes month,
                // day and a 24-hour time with no year, for example "2015-03-07 14:05:09" becomes
                // "03月07日 14:05:09".
                if (data.IndexOf('-') != -1)
                {
                    DateTime parsed;
                    if (DateTime.TryParse(data, out parsed))
                        data = parsed.ToString("MM月dd日 HH:mm:ss");
                }
            }
            //双引号替换为两个双引号
            //去掉读出来的\n和\r
            return string.Format("\"{0}\"", data.Replace("\"", "\"\"").Replace("\n", "").Replace("\r", ""));
        }

        /// <summary>
        /// The header row lists every column, but fields come only from text columns and from a
        /// template column headed 操作, which reads Id. Headers and fields line up only when every
        /// column yields a path. The result is an empty string when ItemsSource is not an IList.
        /// </summary>
        public static string ExportDataGrid(bool withHeaders, DataGrid grid, bool dataBind)
        {
            StringBuilder csvBuilder = new StringBuilder();
            var items = grid.ItemsSource as System.Collections.IList;
            if (items == null) return "";
            List<string> strCol = new List<string>();
            List<string> propCol = new List<string>();
            foreach (DataGridColumn col in grid.Columns)
            {
                strCol.Add(col.Header.ToString());
                if (col is DataGridTextColumn)
                {
                    DataGridTextColumn _col = col as DataGridTextColumn;
                    if (_col != null)
                        propCol.Add((_col.Binding as Binding).Path.Path);
                }
                else if (col is DataGridTemplateColumn)
                {
                    if (col.Header.Equals("操作"))
                        propCol.Add("Id");
                }
                else { }
            }
            // Header text is not passed through FormatCsvField, so headers are unquoted while data
            // fields are quoted.
            csvBuilder.Append(string.Join("\t", strCol.ToArray())).Append("\r\n");

            foreach (var row in items)
            {
                List<string> fields = new List<string>();
                foreach (var path in propCol)
                {
                    // A property that is null, such as an unused Pct_ column, becomes an empty field.
                    var value = ReflectionUtil.GetProperty(row, path)?.ToString();
                    if (value != null)
                    {
                        fields.Add(FormatCsvField(value));
                    }
                    else
                    {
                        fields.Add("");
                    }
                }
                // Each row holds one field per entry in propCol, in column order, and ends with
                // CRLF like the header.
                csvBuilder.Append(string.Join("\t", fields.ToArray())).Append("\r\n");
            }
            return csvBuilder.ToString();
        }

        public static void ExportDataGridSaveAs(bool withHeaders, DataGrid grid)
        {
            try
            {
                // The text is built before the dialog opens, so an empty grid source still leads
                // to an empty file being saved.
                string csvString = ExportDataGrid(true, grid, true);
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.DefaultExt = "csv";
                dlg.Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*";
                dlg.FilterIndex = 1;
                // ShowDialog returns a nullable bool, and only true saves. Cancelling writes
                // nothing and shows no message.
                if (dlg.ShowDialog() == true)
                {
                    Stream stream = dlg.OpenFile();
                    // Encoding.Unicode is UTF-16 little-endian, and the writer starts the file
                    // with a byte order mark.
                    using (var writer = new StreamWriter(stream, Encoding.Unicode))
                    {
                        // The fields are tab-separated, so a comma inside a value stays in its field.
                        writer.Write(csvString);
                        writer.Close();
                    }

                    // Closing the writer has already closed the stream, so this second close has
                    // no further effect.
                    stream.Close();
                    MessageBox.Show("导出成功！");

                }
            }
            catch (Exception ex)
            {
                // Failures from building the text, the dialog or the write all end here and show
                // the exception's own message.
                MessageBox.Show(ex.Message);
            }
        }
    }
}

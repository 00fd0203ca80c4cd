using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Net.Sockets;
using System.Xml.Linq;
using System.IO; 
using System.Collections;
namespace WpfApplication13
{
    /// <summary>
    /// MainWindow_EN.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow_EN : Window
    {
        //Saveside in the interface, the interface of the scores and bidding results data saved to the configuration file
        private void bt_pingfen_save_Click(object sender, RoutedEventArgs e)
        {
            // Any failure, such as no matching element or more than one (Single throws), is
            // reported to the user.
            try
            {
                //Find the details element timer property value equal to the pingfen_time
                var pingfen_details = doc_per.Descendants("pingfen_shijian").Where(el => el.Attribute("timer").Value == pingfen_time).Single();
                //emptying the child elements
                pingfen_details.RemoveNodes();
                //All interface objects (candidate and their scores) get the child elements added to the element found
                foreach (biaojue_ bj in MainWindow_EN.pingfen_list_child)
                {
                    // Each candidate becomes one pingfen_xml child, in list order.
                    XElement xml_pingfen = new XElement("pingfen_xml",
                        new XAttribute("name", bj.Name),
                        new XAttribute("score", bj.Per_1)
                        );
                    pingfen_details.Add(xml_pingfen);
                }
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
            }
            catch (Exception)
            {
                MessageBox.Show("Read and write data error!");
            }
 
        }

        private void T_Exit_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult result = MessageBox.Show("Do you want to exit the system？", "The system prompt", MessageBoxButton.YesNo, MessageBoxImage.Question);
            //Determines whether the user clicked the ok button
            if (result == MessageBoxResult.Yes)
            {
                // Exit ends the process at once, without the window's normal closing sequence.
                System.Environment.Exit(0);
            }

        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // All four export buttons pass true for withHeaders, and the exporter always writes
            // the header row regardless of that flag.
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
        private static string FormatCsvField(string data)
        {
            if (!string.IsNullOrEmpty(data))
            {
                // Only text containing '-' is tried as a date. For example "2010-03-05 14:07:09"
                // becomes "03月05日 14:07:09", on a 24-hour clock.
                if (data.IndexOf('-') != -1)
                {
                    DateTime tim;
                    if (DateTime.TryParse(data, out tim))//转成中国的格式
                        data = tim.ToString("MM月dd日 HH:mm:ss");

                }
            }


            // Embedded quotes are doubled and line breaks are removed so that each record stays on
            // one line. A null value reaches Replace and throws.
            return string.Format("\"{0}\"", data.Replace("\"", "\"\"").Replace("\n", "").Replace("\r", ""));
        }
        /// <summary>
        /// 获取DataGrid(页面中显示的数据)的数据转成csv(Tab分隔)字符串
        /// </summary>
        /// <param name="withHeaders">是否加上标题行</param>
        /// <param name="grid">数据</param>
        /// <returns></returns>
        public static string ExportDataGrid(bool withHeaders, DataGrid grid,bool dataBind)
        {

            StringBuilder sb = new StringBuilder();


            IList items = null;
            if (grid.ItemsSource is IList)
            {
                items = grid.ItemsSource as IList;
            }
            else {
                // Only an ItemsSource that implements IList can be exported; anything else
                // gives an empty string.
                return "";
            }
            List<string> exportHeader = new List<string>();
            List<string> headers = new List<string>();
            foreach (DataGridColumn col in grid.Columns)
            {

                exportHeader.Add(col.Header.ToString());

                if (col is DataGridTextColumn)
                {
                    var dt = col as DataGridTextColumn;
                    if (dt != null)
                        headers.Add((dt.Binding as Binding).Path.Path);
                }
                else if (col is DataGridTemplateColumn)
                {
                    // A template column contributes a value only when its header is "操作", and
                    // then it exports the "Id" property. Every other non-text column adds a
                    // header but no value, so later header and value columns no longer line
                    // up.
                    if (col.Header.Equals("操作"))
                        headers.Add("Id");
                }
                else
                {

                }

            }

            sb.Append(string.Join("\t", exportHeader.ToArray())).Append("\r\n");

            foreach (var row in items)
            {
                List<string> fields = new List<string>();
                foreach (var path in headers)
                {
                    // A null property value, such as an unused Pct_ column, becomes an empty field.
                    string value = ReflectionUtil.GetProperty(row, path)?.ToString();
                    if (value != null)
                    {
                        fields.Add(FormatCsvField(value));
                    }
                    else
                    {
                        fields.Add("");
                    }

                }

                sb.Append(string.Join("\t", fields.ToArray())).Append("\r\n");
            }
            return sb.ToString();
        }
        /// <summary>
        /// datagrid转成csv另存为文件
        /// </summary>
        /// <param name="withHeaders">是否带标题</param>
        /// <param name="grid">datagrid数据</param>
        public static void ExportDataGridSaveAs(bool withHeaders, DataGrid grid)
        {
            try
            {
                // On failure ExportDataGrid throws, and the catch below reports it.
                string str = ExportDataGrid(true, grid, true);
                // Create SaveFileDialog 
                Microsoft.Win32.SaveFileDialog dlg = new Microsoft.Win32.SaveFileDialog();
                // Set filter for file extension and default file extension 
                dlg.DefaultExt = "csv";
                dlg.Filter = "CSV Files (*.csv)|*.csv|All files (*.*)|*.*";
                dlg.FilterIndex = 1;
                if (dlg.ShowDialog() == true)
                {

                    Stream stream = dlg.OpenFile();
                    // Encoding.Unicode writes UTF-16 with a byte order mark.
                    using (StreamWriter sw = new StreamWriter(stream, Encoding.Unicode))
                    {
                        // The fields are tab-separated, so a comma inside a value stays in its field.
                        sw.Write(str);
                        sw.Close();
                    }
                    stream.Close();
                   
     
                    MessageBox.Show("Export success！");
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}

/*
 * Window handlers for a WPF screen that do three kinds of work. They build short byte frames and
 * write them to the serial port Window3.SP_01. They send named commands through Send_.send_. They
 * edit the in-memory XML document doc_per and save it to Yu_hui_Ren_Yan.xml in the source folder
 * two levels above the application base directory. Several handlers read combo boxes that other
 * handlers keep in step, such as CB_qiu_ji_hao and cb_yu_she_dian. Some also share flags like
 * M_Timer_Flag and SI_win2.Id1. The reset handlers run entirely on the UI thread, with
 * Thread.Sleep between frames and progress-bar steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.IO.Ports;
using System.Threading;
using System.Windows.Threading;
using System.Xml.Linq;







namespace WpfApplication13
{
    /// <summary>
    /// MainWindow_EN.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow_EN : Window
    {
        private void Bt_Clear_Click(object sender, RoutedEventArgs e)
        {
            // The protocol combo chooses one of three frame layouts. Any other index, including -1
            // when nothing is selected, falls through the switch, and nothing is written.
            switch (CB_qiu_ji_xie_yi.SelectedIndex)
            {
                case 0:    //短频模式ICS   
                    byte[] sendBytes = new byte[13];//定义于十进制数组   
                    // In every frame built in this file, byte 4 equals the frame length: 0x0D here
                    // for 13 bytes, 0x0E for 14, 0x07 for 7 and 0x08 for 8. Bytes 2 and 3 are
                    // filled in last, because they are computed from the others.
                    sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x0D; sendBytes[5] = 0xBB;
                    sendBytes[6] = 0xFF;
                    // The cast keeps only the low byte of the index, so an empty selection (-1) is
                    // sent as 0xFF.
                    sendBytes[7] = (byte)CB_qiu_ji_hao.SelectedIndex;
                    sendBytes[8] = 0x00;
                    sendBytes[9] = 0x05;
                    sendBytes[10] = 0x00;
                    sendBytes[11] = (byte)cb_yu_she_dian.SelectedIndex;
                    // Byte 12 is the sum of bytes 7 to 11, truncated to a byte. Example: with
                    // device index 1 and preset index 2, the sum is 1+0+5+0+2 = 8.
                    sendBytes[12] = (byte)(sendBytes[7] + sendBytes[8] + sendBytes[9] + sendBytes[10] + sendBytes[11]);
                    // Byte 2 XORs the even positions 4 to 12, and byte 3 XORs the odd positions 1
                    // to 11. Both must come after byte 12 has been set. Continuing the example,
                    // byte 2 = 0x0D^0xFF^0^0^0x08 = 0xFA, and byte 3 = 0^0xBB^1^5^2 = 0xBD.
                    sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6] ^ sendBytes[8] ^ sendBytes[10] ^ sendBytes[12]);
                    sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5] ^ sendBytes[7] ^ sendBytes[9] ^ sendBytes[11]);
                    // SerialPort.Write throws if the port is not open, and this handler has no
                    // catch around the write.
                    Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);
                    break;
                case 1:   //短频模式A 命令 ICS     
                    byte[] sendBytes1 = new byte[14];//定义于十进制数组   
                    sendBytes1[0] = 0x00; sendBytes1[1] = 0x00; sendBytes1[4] = 0x0E; sendBytes1[5] = 0xBB;
                    // Adding 0xFF and casting wraps around. Index 0 gives 0xFF, index 1 gives
                    // 0x100, which becomes 0x00, and index 2 gives 0x01.
                    sendBytes1[6] = 0xA0; sendBytes1[7] = (byte)(CB_qiu_ji_hao.SelectedIndex + 0xFF);
                    sendBytes1[8] = 0x00;
                    sendBytes1[9] = 0x05;
                    sendBytes1[10] = 0x00;
                    sendBytes1[11] = (byte)cb_yu_she_dian.SelectedIndex;
                    sendBytes1[12] = 0xAF;

                    // In this 14-byte layout, byte 13 is the XOR of bytes 7 to 11 with 0x0F,
                    // instead of a sum. It is set before byte 3 because byte 3 includes it.
                    sendBytes1[13] = (byte)(sendBytes1[7] ^ sendBytes1[8] ^ sendBytes1[9] ^ sendBytes1[10] ^ sendBytes1[11] ^ 0x0F);
                    sendBytes1[2] = (byte)(sendBytes1[4] ^ sendBytes1[6] ^ sendBytes1[8] ^ sendBytes1[10] ^ sendBytes1[12]);
                    // Here the odd-position XOR runs to 13, so it covers the extra check byte as
                    // well.
                    sendBytes1[3] = (byte)(sendBytes1[1] ^ sendBytes1[5] ^ sendBytes1[7] ^ sendBytes1[9] ^ sendBytes1[11] ^ sendBytes1[13]);
                    Window3.SP_01.Write(sendBytes1, 0, sendBytes1.Length);
                    break;
                case 2:
                    byte[] sendBytes2 = new byte[13];//定义于十进制数组   
                    sendBytes2[0] = 0x00; sendBytes2[1] = 0x00; sendBytes2[4] = 0x0D; sendBytes2[5] = 0xBB;
                    // In this layout the device index goes into byte 6 as an offset from 0x81:
                    // index 0 gives 0x81, and index 1 gives 0x82.
                    sendBytes2[6] = (byte)(CB_qiu_ji_hao.SelectedIndex + 0x81);
                    sendBytes2[7] = 0x01;
                    sendBytes2[8] = 0x04;
                    sendBytes2[9] = 0x3F;
                    sendBytes2[10] = 0x00;
                    sendBytes2[11] = (byte)cb_yu_she_dian.SelectedIndex;
                    // Byte 12 is the fixed value 0xFF in this layout, so no sum is computed. Bytes
                    // 2 and 3 still use the same even and odd XOR rule.
                    sendBytes2[12] = 0xFF;
                    sendBytes2[2] = (byte)(sendBytes2[4] ^ sendBytes2[6] ^ sendBytes2[8] ^ sendBytes2[10] ^ sendBytes2[12]);
                    sendBytes2[3] = (byte)(sendBytes2[1] ^ sendBytes2[5] ^ sendBytes2[7] ^ sendBytes2[9] ^ sendBytes2[11]);
                    Window3.SP_01.Write(sendBytes2, 0, sendBytes2.Length);
                    break;
            }
            

        }
        //逆时针旋转
        private void Bt_Near_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Pressing this button sends "Far". The matching PreviewMouseLeftButtonUp handler
            // sends "Stop", so the command is paired with a stop on release.
            Send_.send_("Far");
        }
        //顺时针旋转
        private void Bt_far_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Pressing this button sends "Near", and releasing it sends "Stop" through
            // Bt_far_PreviewMouseLeftButtonUp.
            Send_.send_("Near");
        }
        //顺时针停止
        private void Bt_Near_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Both release handlers send the same "Stop" command, whichever direction was started.
            Send_.send_("Stop");
        }
        //逆时针停止
        private void Bt_far_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Stop");
        }
        private void T_A_4_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Sets SI_win2.Id1 back to 0, the same reset the four guanbi_fuping handlers perform.
            SI_win2.Id1 = 0;
        }
        //删除人员列表中的人员
        private void Bt_ren_yuan_shanchu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // A null selection makes human_1.Id throw. The handler then moves the selection to the
                // last row instead.
                human human_1 = dataGrid_person.SelectedItem as human;
                // Only a row whose Id is exactly "0" is taken out of person. Any other selected
                // row is left in place without a message.
                if (human_1.Id == "0")
                {
                    person.Remove(human_1);
                }
            }
            catch (Exception)
            {
                dataGrid_person.SelectedIndex = dataGrid_person.Items.Count - 1;
                return;
            }

        }
        //保存人员
        private void Bt_person_save_Click(object sender, RoutedEventArgs e)
        {
            XElement old_perList = null;
            try
            {
                // The query is deferred: doc_per is searched only when the foreach below
                // enumerates it.
                IEnumerable<XElement> perLists = from ew in doc_per.Descendants("perList") select ew;//从所有节点中提取节点
                // The loop keeps the last "perList" element found. If there is none, old_perList stays
                // null, the Remove call throws, and the catch leaves the document without a
                // rebuilt list.
                foreach (XElement ew in perLists)
                {
                    old_perList = ew;
                }
                old_perList.Remove();//移除节点

                //重新创建
                XElement perList = new XElement("perList");
                doc_per.Add(perList);
                // The rebuilt list follows the current order of person, with one per_ID element
                // per entry. The clean-up below also changes the person objects themselves, not
                // just the XML.
                foreach (human person_1 in person)
                {
                    //将空格的人名校正过来
                    if (person_1.Name.Length > 0)
                    {
                        char[] chars = person_1.Name.ToCharArray();
                        // Character code 8 is the backspace control character. A leading backspace
                        // becomes a space, and Trim then strips it together with any surrounding
                        // whitespace. For example, "\bA1 " becomes " A1 " and then "A1". A value
                        // that does not start with code 8 is kept exactly as it is, spaces
                        // included.
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Name = new string(chars);
                            person_1.Name = person_1.Name.Trim();
                        }
                    }
                    //将空格的性别校正过来
                    if (person_1.Sex.Length > 0)
                    {
                        // Sex, Party, Sign and Party_1 to Party_7 get the same leading-backspace
                        // clean-up as Name, which makes eleven fields in all.
                        char[] chars = person_1.Sex.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Sex = new string(chars);
                            person_1.Sex = person_1.Sex.Trim();
                        }
                    }
                    //将空格的党派校正过来
                    if (person_1.Party.Length > 0)
                    {
                        char[] chars = person_1.Party.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party = new string(chars);
                            person_1.Party = person_1.Party.Trim();
                        }
                    }
                    //将空格的签名照片校正过来
                    if (person_1.Sign.Length > 0)
                    {
                        char[] chars = person_1.Sign.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Sign = new string(chars);
                            person_1.Sign = person_1.Sign.Trim();
                        }
                    }

                    //将空格的备用1校正过来
                    if (person_1.Party_1.Length > 0)
                    {
                        char[] chars = person_1.Party_1.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_1 = new string(chars);
                            person_1.Party_1 = person_1.Party_1.Trim();
                        }
                    }
                    //将空格的备用2校正过来
                    if (person_1.Party_2.Length > 0)
                    {
                        char[] chars = person_1.Party_2.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_2 = new string(chars);
                            person_1.Party_2 = person_1.Party_2.Trim();
                        }
                    }

                    //将空格的备用3校正过来
                    if (person_1.Party_3.Length > 0)
                    {
                        char[] chars = person_1.Party_3.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_3 = new string(chars);
                            person_1.Party_3 = person_1.Party_3.Trim();
                        }
                    }

                    //将空格的备用4校正过来
                    if (person_1.Party_4.Length > 0)
                    {
                        char[] chars = person_1.Party_4.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_4 = new string(chars);
                            person_1.Party_4 = person_1.Party_4.Trim();
                        }
                    }

                    //将空格的备用5校正过来
                    if (person_1.Party_5.Length > 0)
                    {
                        char[] chars = person_1.Party_5.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_5 = new string(chars);
                            person_1.Party_5 = person_1.Party_5.Trim();
                        }
                    }

                    //将空格的备用6校正过来
                    if (person_1.Party_6.Length > 0)
                    {
                        char[] chars = person_1.Party_6.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_6 = new string(chars);
                            person_1.Party_6 = person_1.Party_6.Trim();
                        }
                    }

                    //将空格的备用7校正过来
                    if (person_1.Party_7.Length > 0)
                    {
                        char[] chars = person_1.Party_7.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_7 = new string(chars);
                            person_1.Party_7 = person_1.Party_7.Trim();
                        }
                    }

                    // Every field becomes an attribute of per_ID, and the attribute names match
                    // the property names. XAttribute throws ArgumentNullException for a null
                    // value, so one null field stops the loop. perList then holds only the persons
                    // before it.
                    XElement person_id = new XElement("per_ID", new XAttribute("ID", person_1.Id), new XAttribute("Name", person_1.Name),
                    new XAttribute("Sex", person_1.Sex), new XAttribute("Party", person_1.Party), new XAttribute("Party_1", person_1.Party_1), new XAttribute("Party_2", person_1.Party_2),
                    new XAttribute("Party_3", person_1.Party_3), new XAttribute("Party_4", person_1.Party_4), new XAttribute("Party_5", person_1.Party_5), new XAttribute("Party_6", person_1.Party_6),
                    new XAttribute("Party_7", person_1.Party_7), new XAttribute("Sign", person_1.Sign));
                    perList.Add(person_id);

                }
            }
            catch (Exception ex)
            {
                // ex.ToString() puts the exception type, message and stack trace into the message
                // box.
                MessageBox.Show(ex.ToString());
            }


        }
        //席位复选框的联动
        //一号
        private void first_1_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Checking any of the four first_ boxes checks the other three. Checked is raised
                // only when a box actually changes to true, so the chain ends once all four are
                // checked. If first_1 was unchecked, first_1_Checked also runs and sets the status
                // text.
                first_2.IsChecked = true;
                first_3.IsChecked = true;
                first_4.IsChecked = true;
                // The same text is written to this window's tB_anjian_xuanze and to
                // Win2.textBlock14, so the two stay the same.
                tB_anjian_xuanze.Text = "The fisrt pressed is valid";
                Win2.textBlock14.Text = "The fisrt pressed is valid";
            }
            catch (Exception)
            {
                return;
            }
        }
        //二号
        private void first_2_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                first_1.IsChecked = true;
                first_3.IsChecked = true;
                first_4.IsChecked = true;
            }
            catch (Exception)
            {
                return;
            }
        }
        //三号
        private void first_3_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                first_1.IsChecked = true;
                first_2.IsChecked = true;
                first_4.IsChecked = true;
            }
            catch (Exception)
            {
                return;
            }
        }
        //四号
        private void first_4_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                first_1.IsChecked = true;
                first_2.IsChecked = true;
                first_3.IsChecked = true;
            }
            catch (Exception)
            {
                return;
            }
        }
        //一号
        private void last_4_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // The last_ group works like the first_ group. Checking any box checks the other
                // three, and last_1_Checked sets the status text.
                last_1.IsChecked = true;
                last_2.IsChecked = true;
                last_3.IsChecked = true;
            }
            catch (Exception)
            {
                return;
            }
        }
        //二号
        private void last_3_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                last_1.IsChecked = true;
                last_2.IsChecked = true;
                last_4.IsChecked = true;
            }
            catch (Exception)
            {
                return;
            }
        }
        //三号
        private void last_2_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                last_1.IsChecked = true;
                last_3.IsChecked = true;
                last_4.IsChecked = true;
            }
            catch (Exception)
            {
                return;
            }
        }
        private void last_1_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                last_2.IsChecked = true;
                last_3.IsChecked = true;
                last_4.IsChecked = true;
            }
            catch (Exception)
            {
                return;
            }
            // These lines run only if the try block finished, because the catch returns first.
            tB_anjian_xuanze.Text = "The last pressed is valid";
            Win2.textBlock14.Text = "The last pressed is valid";
        }

        private void CB_m1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // M_S.Per_sum receives the raw index, so an empty selection stores -1.
            M_S.Per_sum = CB_m1.SelectedIndex;
            // Convert.ToString returns an empty string for a null item, so clearing the selection
            // blanks the label.
            textBlock7.Text = Convert.ToString(CB_m1.SelectedItem);
            
        }

        private void CB_s1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            M_S.Per_in = CB_s1.SelectedIndex;
            textBlock8.Text = Convert.ToString(CB_s1.SelectedItem);
        }

        private void Tab_C_1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }
        //删除票决结果
        private void Bt_biaojue_shanchu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                biaojue_ selected = dataGrid_biaojue_jieguo.SelectedItem as biaojue_;
                // The Name comparison runs only when xml.Remove enumerates the query. A null
                // selection therefore throws there, after biaojue_list.Remove has already been
                // called, and the catch leaves doc_per unsaved.
                IEnumerable<XElement> xml = from el in doc_per.Descendants("biaojue_xml")
                                            where el.Attribute("Name").Value == selected.Name
                                            select el;
                // Rows are matched to biaojue_xml elements by the Name attribute, which
                // bt_biaojue_save_Click writes from bj.Name.
                biaojue_list.Remove(selected);
                // Removing through the sequence lets the query be enumerated and its elements
                // detached safely.
                xml.Remove();
                // The path climbs two folders from the base directory. A base ending in
                // ...\bin\Debug\ writes to ...\source\Yu_hui_Ren_Yan.xml. The whole doc_per is
                // saved, including edits other handlers made only in memory.
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");

            }
            catch (Exception)
            {
                
                return;
            }
        }
        //表决时间的变化
        private void dataGrid_pingfen_jieguo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The selected row's Name is the timer key of a pingfen_shijian element. It is
                // kept in pingfen_time, and the cast throws for a null selection.
                pingfen_time = (dataGrid_pingfen_jieguo.SelectedItem as biaojue_).Name;
                // The child list is cleared before the lookup, so a failed lookup leaves the
                // detail grid empty rather than stale.
                pingfen_list_child.Clear();
                // Single needs exactly one pingfen_shijian element with a matching timer
                // attribute. None, or more than one, throws and ends up in the silent catch.
                XElement pingfen_shijian = (from el in doc_per.Descendants("pingfen_shijian") where el.Attribute("timer").Value == (dataGrid_pingfen_jieguo.SelectedItem as biaojue_).Name select el).Single();
                IEnumerable<biaojue_> pingfen_rows = from ell in pingfen_shijian.Elements()
                                                     select new biaojue_
                                                     {
                                                         // Each child element becomes a row: the name
                                                         // attribute goes into Name and the score attribute
                                                         // is parsed into Per_1. A non-numeric score throws
                                                         // part-way, and only the rows added before it
                                                         // remain.
                                                         Name = ell.Attribute("name").Value,
                                                         Per_1 = Convert.ToInt32(ell.Attribute("score").Value),
                                                     };
                foreach (biaojue_ row in pingfen_rows)
                {
                    pingfen_list_child.Add(row);
                }
                // The detail grid is rebound to the same child collection each time the selection
                // changes.
                dataGrid_pingfen_jieguo_Copy.ItemsSource = pingfen_list_child;
            }
            catch (Exception)
            {
                
                return;
            }
            
        }
        //删除投票结果
        private void Bt_toupiao_shanchu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The detail grid is unbound first, so it stops showing the session that is about
                // to be removed.
                dataGrid7.ItemsSource = null;
                // Election sessions are keyed by their timer attribute, which must equal the Name
                // of the row selected in dataGrid6.
                IEnumerable<XElement> xml = from el in doc_per.Descendants("xuanju_shijian")
                                            where el.Attribute("timer").Value == (dataGrid6.SelectedItem as biaojue_).Name
                                            select el;
                xml.Remove();
                // The file is saved before the row leaves xuanju_name_list. If the save throws,
                // the row stays in the list although the element is gone from doc_per.
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                // The selection is read again here. After the save it still refers to the same
                // row, which is removed from the bound list.
                xuanju_name_list.Remove(dataGrid6.SelectedItem as biaojue_);

            }
            catch (Exception)
            {
                return;
            }
        }
        //删除票业结果
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            try
            {
                // This follows the same pattern as the vote-result delete, but uses pingyi_xml
                // elements and pingyi_list.
                biaojue_ selected = dataGrid_pingyi_jieguo.SelectedItem as biaojue_;
                IEnumerable<XElement> xml = from el in doc_per.Descendants("pingyi_xml")
                                            where el.Attribute("Name").Value == selected.Name
                                            select el;
                pingyi_list.Remove(selected);
                // A null selection throws here when the Name comparison is evaluated, and nothing
                // is saved.
                xml.Remove();
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");

            }
            catch (Exception)
            {
                
                return;
            }
        }
        //删除评分
        private void Bt_pingfen_shanchu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The score detail grid is unbound before its session is deleted.
                dataGrid_pingfen_jieguo_Copy.ItemsSource = null;
                IEnumerable<XElement> xml = from el in doc_per.Descendants("pingfen_shijian")
                                            where el.Attribute("timer").Value == (dataGrid_pingfen_jieguo.SelectedItem as biaojue_).Name
                                            select el;
                xml.Remove();
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                // This removes the score session row whose timer matched the deleted
                // pingfen_shijian element.
                pingfen_name_list.Remove(dataGrid_pingfen_jieguo.SelectedItem as biaojue_);

            }
            catch (Exception)
            {
                return;
            }
        }
        //自由选择单元测试
        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            byte[] sendBytes = new byte[7];
            try
            {
                // These 7-byte frames carry one data byte, byte 6. They use the same even and odd
                // position XOR checks as the longer frames.
                sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x07; sendBytes[5] = 0xEA;
                sendBytes[6] = 10;
                // With byte 6 = 10 (0x0A), byte 2 = 0x07^0x0A = 0x0D, and byte 3 = 0x00^0xEA =
                // 0xEA.
                sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6]);
                sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5]);
                Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);
                // The sleeps of 66, 66 and 566 ms block the UI thread between frames.
                Thread.Sleep(66);
                sendBytes = new byte[7];
                sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x07; sendBytes[5] = 0xEA;
                sendBytes[6] = 54;
                sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6]);
                sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5]);
                Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);
                Thread.Sleep(66);
                // This third frame reuses the array from the second one. Every byte from 0 to 6 is
                // set again, so nothing carries over.
                sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x07; sendBytes[5] = 0xF1;
                sendBytes[6] = 1;
                sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6]);
                sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5]);
                Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);
                Thread.Sleep(566);
                // BeginInvoke queues the show at Normal priority. It therefore runs before the
                // Background-priority Invoke calls that move the bar.
                Pro_Re_DanYuan.Dispatcher.BeginInvoke((ThreadStart)delegate
                {
                    Pro_Re_DanYuan.Visibility = Visibility.Visible;
                }
                );
                // The delegate wraps Pro_Re_DanYuan.SetValue. Each Invoke below passes it
                // ProgressBar.ValueProperty and a double.
                UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(Pro_Re_DanYuan.SetValue);
                for (int i = 0; i <= 100; i++)
                {
                    // Halfway through the bar, at i = 50, an 8-byte frame is sent. Its byte 3
                    // check also includes byte 7: 0x00^0xF0^0x0A = 0xFA.
                    if (i == 50)
                    {
                        sendBytes = new byte[8];
                        sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x08; sendBytes[5] = 0xF0;
                        sendBytes[6] = 5;
                        sendBytes[7] = 10;
                        sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6]);
                        sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5] ^ sendBytes[7]);
                        Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);
                    }
                    // Invoke at Background priority returns only after higher-priority dispatcher
                    // work has run. That lets the bar repaint between steps, even though the loop
                    // runs on the UI thread. The values go from 1 to 101.
                    this.Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { ProgressBar.ValueProperty, Convert.ToDouble(i + 1) });
                    // The loop makes 101 steps of 5 ms. Together with the earlier sleeps, the
                    // handler keeps the UI thread for more than a second.
                    Thread.Sleep(5);
                }
                // The hide is queued after the loop, so the bar stays visible until the last value
                // has been shown.
                Pro_Re_DanYuan.Dispatcher.BeginInvoke((ThreadStart)delegate
                {
                    Pro_Re_DanYuan.Visibility = Visibility.Hidden;
                }
        );


                // Only a run with no exception sets the button text to "OK" and starts Visi_Clock.
                // The catch hides the bar and shows the message instead.
                Bt_FuWeiDanYuan.Content = "OK";
                Visi_Clock.Start();
                

            }
            catch (Exception ex)
            {
                Pro_Re_DanYuan.Visibility = Visibility.Hidden;
                MessageBox.Show(ex.Message);
                return;
            }
        }
        private void T_A_4_Checked(object sender, RoutedEventArgs e)
        {
            // Checking this item selects tab index 3 of Tab_C_1.
            Tab_C_1.SelectedIndex = 3;
            // Win2 is made visible only from Hidden. A Collapsed Win2 is left as it is.
            if (Win2.Visibility == System.Windows.Visibility.Hidden)
            {
                Win2.Visibility = System.Windows.Visibility.Visible;
            }
        }
        #region
        private void guanbi_fuping_4_Click(object sender, RoutedEventArgs e)
        {
            // The four guanbi_fuping handlers do the same thing: they reset SI_win2.Id1 to 0 and
            // disable the four M_T_5_B_FS buttons.
            SI_win2.Id1 = 0;
            M_T_5_B_FS.IsEnabled = false;
            M_T_5_B_FS1.IsEnabled = false;
            M_T_5_B_FS2.IsEnabled = false;
            M_T_5_B_FS3.IsEnabled = false;
        }

        private void guanbi_fuping_3_Click(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 0;
            M_T_5_B_FS.IsEnabled = false;
            M_T_5_B_FS1.IsEnabled = false;
            M_T_5_B_FS2.IsEnabled = false;
            M_T_5_B_FS3.IsEnabled = false;
        }

        private void guanbi_fuping_2_Click(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 0;
            M_T_5_B_FS.IsEnabled = false;
            M_T_5_B_FS1.IsEnabled = false;
            M_T_5_B_FS2.IsEnabled = false;
            M_T_5_B_FS3.IsEnabled = false;
        }

        private void guanbi_fuping_1_Click(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 0;
            M_T_5_B_FS.IsEnabled = false;
            M_T_5_B_FS1.IsEnabled = false;
            M_T_5_B_FS2.IsEnabled = false;
            M_T_5_B_FS3.IsEnabled = false;
        }
        #endregion
        //离开用于和谐的Label 都让它显示
        private void tabItem2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Preview events reach the tab item even when a control inside its content is clicked.
            // The Source check sends the command only for clicks whose source is the tab item
            // itself.
            if (e.Source == tabItem2)
            {
                Send_.send_("tiao_zheng_yu_she_dian_jie_mian");
            }
             
        }
        //离开麦克风设置
        private void TabItem1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
          
         }
        //球机协议 及型号 一
        private void CB_qiu_ji_hao_Copy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The selection is stored in Window3.M_.Id_Mode_7 and copied into CB_qiu_ji_hao, which
            // Bt_Clear_Click reads when it builds frames.
            Window3.M_.Id_Mode_7 = CB_qiu_ji_hao_Copy.SelectedIndex;
            CB_qiu_ji_hao.SelectedIndex = CB_qiu_ji_hao_Copy.SelectedIndex;
        }
        //球机协议 及型号 二
        private void cb_yu_she_dian_Copy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This mirrors the preset choice into cb_yu_she_dian, the combo Bt_Clear_Click puts
            // into byte 11.
            cb_yu_she_dian.SelectedIndex = cb_yu_she_dian_Copy.SelectedIndex;
        }
        private void Button_Click_5(object sender, RoutedEventArgs e)
        {

        }
        //分配预设位
        private void Bt_FenPei_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("fen_pei_yu_she_dian_jie_mian");
        }
        //球机复位
        private void Bt_FuWeiQiuJi_Click(object sender, RoutedEventArgs e)
        {
            //重排程序
            M_Timer_Flag = false;
            // M_Timer_Flag was set to false before this line and is set back to true on both the
            // success path and the catch path.
            byte[] sendBytes = new byte[7];
            try
            {
                sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x07; sendBytes[5] = 0xEA;
                sendBytes[6] = 10;
                sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6]);
                sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5]);
                Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);
                Thread.Sleep(66);
                sendBytes = new byte[7];
                sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x07; sendBytes[5] = 0xEA;
                // The frame order matches Button_Click_4 except for the second data byte, which is
                // 52 here instead of 54.
                sendBytes[6] = 52;
                sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6]);
                sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5]);
                Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);
                Thread.Sleep(66);
                sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x07; sendBytes[5] = 0xF1;
                sendBytes[6] = 1;
                sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6]);
                sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5]);
                Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);
                Thread.Sleep(566);
                // Here the 8-byte frame is sent right after the 566 ms pause, before the progress
                // loop starts, not halfway through it.
                sendBytes = new byte[8];
                sendBytes[0] = 0x00; sendBytes[1] = 0x00; sendBytes[4] = 0x08; sendBytes[5] = 0xF0;
                sendBytes[6] = 5;
                sendBytes[7] = 10;
                sendBytes[2] = (byte)(sendBytes[4] ^ sendBytes[6]);
                sendBytes[3] = (byte)(sendBytes[1] ^ sendBytes[5] ^ sendBytes[7]);
                Window3.SP_01.Write(sendBytes, 0, sendBytes.Length);


                Pro_QIUJI.Dispatcher.BeginInvoke((ThreadStart)delegate
                {
                    Pro_QIUJI.Visibility = Visibility.Visible;
                }
                );
                UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(Pro_QIUJI.SetValue);
                for (int i = 0; i <= 100; i++)
                {
                    // Each of the 101 steps waits 100 ms, so the bar takes about ten seconds.
                    this.Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { ProgressBar.ValueProperty, Convert.ToDouble(i + 1) });
                    if (i == 0)
                    {
                        // The window is disabled once the first step has been drawn, so the user
                        // cannot start other actions during the wait.
                        this.IsEnabled = false;
                    }
                    Thread.Sleep(100);
                }
                // The window is enabled again only after all 101 steps are done.
                this.IsEnabled = true;
                Pro_QIUJI.Dispatcher.BeginInvoke((ThreadStart)delegate
            {
                Pro_QIUJI.Visibility = Visibility.Hidden;
            }
    );


                Bt_FuWeiQiuJi.Content = "OK";
                // After a reset, the same command is sent that tabItem2_PreviewMouseLeftButtonDown
                // sends.
                Send_.send_("tiao_zheng_yu_she_dian_jie_mian");
                Visi_Clock.Start();
                M_Timer_Flag = true;

            }
            catch (Exception ex)
            {
                M_Timer_Flag = true;
                MessageBox.Show(ex.Message);
                return;
            }

        }
        //调整安装方向0
        private void radioButton1_Click(object sender, RoutedEventArgs e)
        {
            // Flag_M_Vol is set and "Flag_Vol_EN" is sent before the XML is updated.
            Flag_M_Vol = 0;
            Send_.send_("Flag_Vol_EN");
            // Single needs exactly one Flag element in doc_per. This handler has no catch.
            XElement doc_Flag = (from el in doc_per.Descendants("Flag") select el).Single();
            // This changes only the in-memory document. The value reaches the file when a handler
            // that saves doc_per runs next.
            doc_Flag.Attribute("Mai_Vol").Value = "0";
        }
        //调整安装方向1
        private void radioButton2_Click(object sender, RoutedEventArgs e)
        {
            Flag_M_Vol = 1;
            Send_.send_("Flag_Vol_EN");
            XElement doc_Flag = (from el in doc_per.Descendants("Flag") select el).Single();
            doc_Flag.Attribute("Mai_Vol").Value = "1";
        }
        private void radioButton2_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void Button_Click_6(object sender, RoutedEventArgs e)
        {

        }
        //幅屏的颜色更新为白色 1
        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The white brush replaces any background picture.
            textBox_fu_ping.Background = new ImageBrush() { ImageSource = null };
            textBox_fu_ping.Background = new SolidColorBrush() { Color = Colors.White };
            
        }

        //热点功能键 电话会议
        private void Bt_dian_hua_Click(object sender, RoutedEventArgs e)
        {
            // Two commands are sent, with a 23 ms pause after each, which blocks the UI thread for
            // about 46 ms.
            Send_.send_("zhu_jie_mian");
            Thread.Sleep(23);
            Send_.send_("dian_hua_hui_yi");
            Thread.Sleep(23);
        }

        private void bt_xuanju_save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The session to rewrite is the single xuanju_shijian element whose timer
                // attribute equals xuanju_time. None, or more than one, ends in the error message.
                XElement xuanju_shijian = (from el in doc_per.Descendants("xuanju_shijian") where el.Attribute("timer").Value == xuanju_time select el).Single();
                // RemoveNodes clears the old children but keeps the session element and its timer
                // attribute.
                xuanju_shijian.RemoveNodes();
                foreach (biaojue_ bj in xuanju_list_child)
                {
                    // Each row writes Name, Per_1 and Pct_1 as the name, poll and percentage
                    // attributes.
                    XElement newp = new XElement("xuanju_xml",
                    new XAttribute("name", bj.Name),
                    new XAttribute("poll", bj.Per_1),
                    new XAttribute("percentage", bj.Pct_1));
                    xuanju_shijian.Add(newp);
                }
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
            }
            catch (Exception)
            {
                MessageBox.Show("Read and write data error!");
                return;

            }
        }

        // The vote results list is written back as biaojue_list_xml and the file is saved.
        private void bt_biaojue_save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // This needs exactly one biaojue_list_xml element. Its children are replaced
                // wholesale by the contents of biaojue_list.
                XElement xml = doc_per.Descendants("biaojue_list_xml").Single();
                xml.RemoveNodes();
                foreach (biaojue_ bj in biaojue_list)
                {
                    // Per_1 to Per_7 are written as per_1 to per_7, along with Name_zt and Name.
                    // Name is the key that Bt_biaojue_shanchu_Click matches when it deletes.
                    xml.Add(new XElement("biaojue_xml",
                        new XAttribute("per_1", bj.Per_1), new XAttribute("per_2", bj.Per_2),
                        new XAttribute("per_3", bj.Per_3), new XAttribute("per_4", bj.Per_4),
                        new XAttribute("per_5", bj.Per_5), new XAttribute("per_6", bj.Per_6),
                        new XAttribute("per_7", bj.Per_7),
                        new XAttribute("Name_zt", bj.Name_zt), new XAttribute("Name", bj.Name)));
                }
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
            }
            catch (Exception)
            {
                MessageBox.Show("Read and write data error!");
            }
        }
    }
}

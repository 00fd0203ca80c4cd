/*
 * Handles the main window's controls. Camera and preset buttons either build byte frames and write
 * them to Window3.SP_01, or pass named commands to Send_.send_. Member, vote, rating and election
 * buttons edit the shared XML document doc_per and the collections bound to the data grids. Most
 * serial frames share one layout: bytes 0 and 1 are zero, byte 4 holds the frame length, byte 5 a
 * function code, and bytes 2 and 3 are XOR checks over the even positions from 4 and the odd
 * positions from 1. The delete handlers and the vote save write doc_per to
 * source\Yu_hui_Ren_Yan.xml, while the member save and the Mai_Vol handlers change it only in
 * memory. Several paired combo boxes and check boxes keep each other in step through their change
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Printing;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml.Linq;
using WpfApplication13;
using DataGrid = System.Windows.Controls.DataGrid;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MessageBox = System.Windows.MessageBox;
using DataGridComboBoxColumn = System.Windows.Controls.DataGridComboBoxColumn;

namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        //调整预设点
        private void Bt_Clear_Click(object sender, RoutedEventArgs e)
        {
         


            //调整预设点  调 、 亮、暗  系统板通讯协议
            switch (CB_qiu_ji_xie_yi.SelectedIndex)
            {
                //华为协议
                case 0:
                    {
                        // Sends a preset command built from the camera chosen in CB_qiu_ji_hao and
                        // the preset chosen in cb_yu_she_dian, framed by the protocol picked in
                        // CB_qiu_ji_xie_yi. A protocol index of -1 or above 2 falls to default and
                        // sends nothing. In this first layout byte 7 carries the camera index,
                        // byte 11 the preset and byte 12 their byte sum, which wraps modulo 256.
                        // An index of -1 from an empty selection casts to 0xFF because the cast is
                        // unchecked.
                        byte[] data = new byte[13];
                        data[0] = 0;
                        data[1] = 0;
                        data[4] = 13;        //长度
                        data[5] = 0xBB;      //功能码
                        data[6] = 0xFF;      //下发摄像机控制 按照 文档

                        data[7] = (byte)(CB_qiu_ji_hao.SelectedIndex);  //将数据添加到控制字节
                        data[8] = 0x00;
                        data[9] = 0x05;
                        data[10] = 0x00;
                        data[11] = (byte)(cb_yu_she_dian.SelectedIndex);
                        data[12] = (byte)(data[7] + data[8] + data[9] + data[10] + data[11]); //做校验 
                        // Byte 2 has to be computed after byte 12 because it includes it. Example:
                        // camera 2 and preset 3 give bytes 7 to 11 = 2,0,5,0,3, so byte 12 = 0x0A.
                        // Byte 2 = 0x0D^0xFF^0^0^0x0A = 0xF8 and byte 3 = 0^0xBB^2^5^3 = 0xBF.
                        data[2] = (byte)(data[4] ^ data[6] ^ data[8] ^ data[10] ^ data[12]);   //8位头数据 只支持家于256个地址
                        data[3] = (byte)(data[1] ^ data[5] ^ data[7] ^ data[9] ^ data[11]);
                        // The whole 13-byte frame goes out in one write. The header bytes 2 and 3
                        // are filled last because both XORs depend on bytes set after them.
                        Window3.SP_01.Write(data, 0, data.Length);
                    }
                    break;
                //hot speed 协议
                case 1:
                    {
                        //初始化数据
                        byte[] data_1 = new byte[14];
                        data_1[0] = 0;
                        data_1[1] = 0;
                        data_1[4] = 14;        //长度
                        data_1[5] = 0xBB;      //功能码
                        data_1[6] = 0xA0;      //下发摄像机控制 按照 文档
                        // Adding 0xFF and truncating to a byte shifts the camera index down by one
                        // modulo 256: index 0 becomes 0xFF, index 1 becomes 0x00 and index 5
                        // becomes 0x04.
                        data_1[7] = (byte)(CB_qiu_ji_hao.SelectedIndex + 0xFF);  //将数据添加到控制字节
                        data_1[8] = 0x00;
                        data_1[9] = 0x05;
                        data_1[10] = 0x00;
                        data_1[11] = (byte)(cb_yu_she_dian.SelectedIndex);
                        data_1[12] = 0xAF;
                        // Byte 13 is an XOR of bytes 7 to 11 with 0x0F, not a sum as in the first
                        // layout. Byte 3 below also folds it in, since 13 is an odd position.
                        data_1[13] = (byte)(data_1[7] ^ data_1[8] ^ data_1[9] ^ data_1[10] ^ data_1[11] ^ 0x0F); //做校验 
                        data_1[2] = (byte)(data_1[4] ^ data_1[6] ^ data_1[8] ^ data_1[10] ^ data_1[12]);   //8位头数据 只支持家于256个地址
                        data_1[3] = (byte)(data_1[1] ^ data_1[5] ^ data_1[7] ^ data_1[9] ^ data_1[11] ^ data_1[13]);
                        Window3.SP_01.Write(data_1, 0, data_1.Length);

                    }
                    break;

                //TSPROD协议
                case 2:

                    {

                        byte[] data = new byte[13];
                        data[0] = 0;
                        data[1] = 0;
                        data[4] = 13;        //长度
                        data[5] = 0xBB;      //功能码
                        // Here the camera index moves to byte 6 with 0x81 added, so index 0 gives
                        // 0x81 and index 127 wraps to 0x00. Byte 12 is a fixed 0xFF instead of a
                        // computed check.
                        data[6] = (byte)(CB_qiu_ji_hao.SelectedIndex + 0x81);      //下发摄像机控制 按照 文档
                        data[7] = 0x01;
                        data[8] = 0x04;
                        data[9] = 0x3F;
                        data[10] = 0x00;  //将数据添加到控制字节
                        data[11] = (byte)(cb_yu_she_dian.SelectedIndex);
                        data[12] = (0xFF); //做校验 

                        data[2] = (byte)(data[4] ^ data[6] ^ data[8] ^ data[10] ^ data[12]);   //8位头数据 只支持家于256个地址
                        data[3] = (byte)(data[1] ^ data[5] ^ data[7] ^ data[9] ^ data[11]);
                        Window3.SP_01.Write(data, 0, data.Length);
                    }
                    break;
                default:
                    break;
            }




        }

        /// <summary>
        /// The near button's press sends Far and the far button's press sends Near. Each button's
        /// mouse-up handler sends Stop, so every press is paired with a stop.
        /// </summary>
        private void Bt_Near_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Far");
        }

        private void Bt_far_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Near");
        }

        private void Bt_Near_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Stop");
        }

        private void Bt_far_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Stop");
        }

        private void Bt_Down_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Down");
        }


        /// <summary>
        /// Resets SI_win2.Id1 to 0, the same step taken by the four guanbi_fuping handlers.
        /// </summary>
        private void T_A_4_Click(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 0;
        }


        private void Bt_ren_yuan_shanchu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The as-cast yields null when nothing is selected, so reading Id throws and the
                // catch selects the last grid row instead. Only rows whose Id is the string "0"
                // are removed from person; any other selection is left in place.
                human human_1 = dataGrid_person.SelectedItem as human;
                if (human_1.Id == "0")
                {
                    person.Remove(human_1);
                }
            }
            catch (Exception)
            {  
                dataGrid_person.SelectedIndex = dataGrid_person.Items.Count - 1;
            }
          
        }
      

        private void Bt_person_save_Click(object sender, RoutedEventArgs e)
        {
            // Rebuilds the perList element from the person collection. The loop keeps the last
            // perList found, which is removed and replaced by a fresh empty one. If none exists,
            // xml stays null, Remove throws, and the catch shows the exception text with nothing
            // rebuilt. No Save is called here, so the change lives only in doc_per.
            XElement xml = null;
            try
            {
                foreach (var ew in doc_per.Descendants("perList"))
                {
                    xml = ew;
                }
                xml.Remove();
                XElement perList = new XElement("perList");
                doc_per.Add(perList);
                foreach (human per in person)
                {
                    // Each text field whose first character is a backspace (0x08) has that
                    // character turned into a space and the string trimmed, which also strips
                    // other surrounding whitespace; for example "\bAbc " becomes "Abc". The person
                    // objects are changed in place. A null field throws here and ends the save in
                    // the catch.
                    if (per.Name.Length >= 1)
                    {
                        char[] name_char = per.Name.ToCharArray();
                        if (name_char[0] == 0x00000008)
                        {
                            name_char[0] = (char)32;
                            per.Name = new string(name_char).Trim();
                        }
                    }
                    if (per.Sex.Length >= 1)
                    {
                        char[] sex_char = per.Sex.ToCharArray();
                        if (sex_char[0] == 0x00000008)
                        {
                            sex_char[0] = (char)32;
                            per.Sex = new string(sex_char).Trim();
                        }
                    }
                    if (per.Party.Length >= 1)
                    {
                        char[] par_char = per.Party.ToCharArray();
                        if (par_char[0] == 0x00000008)
                        {
                            par_char[0] = (char)32;
                            per.Party = new string(par_char).Trim();
                        }
                    }
                    if (per.Sign.Length >= 1)
                    {
                        char[] sign_char = per.Sign.ToCharArray();
                        if (sign_char[0] == 0x00000008)
                        {
                            sign_char[0] = (char)32;
                            per.Sign = new string(sign_char).Trim();
                        }
                    }
                    if (per.Party_1.Length >= 1)
                    {
                        char[] per1_char = per.Party_1.ToCharArray();
                        if (per1_char[0] == 0x00000008)
                        {
                            per1_char[0] = (char)32;
                            per.Party_1 = new string(per1_char).Trim();
                        }
                    }
                    if (per.Party_2.Length >= 1)
                    {
                        char[] per2_char = per.Party_2.ToCharArray();
                        if (per2_char[0] == 0x00000008)
                        {
                            per2_char[0] = (char)32;
                            per.Party_2 = new string(per2_char).Trim();
                        }
                    }
                    if (per.Party_3.Length >= 1)
                    {
                        char[] per3_char = per.Party_3.ToCharArray();
                        if (per3_char[0] == 0x00000008)
                        {
                            per3_char[0] = (char)32;
                            per.Party_3 = new string(per3_char).Trim();
                        }
                    }
                    if (per.Party_4.Length >= 1)
                    {
                        char[] per4_char = per.Party_4.ToCharArray();
                        if (per4_char[0] == 0x00000008)
                        {
                            per4_char[0] = (char)32;
                            per.Party_4 = new string(per4_char).Trim();
                        }
                    }
                    if (per.Party_5.Length >= 1)
                    {
                        char[] per5_char = per.Party_5.ToCharArray();
                        if (per5_char[0] == 0x00000008)
                        {
                            per5_char[0] = (char)32;
                            per.Party_5 = new string(per5_char).Trim();
                        }
                    }
                    if (per.Party_6.Length >= 1)
                    {
                        char[] per6_char = per.Party_6.ToCharArray();
                        if (per6_char[0] == 0x00000008)
                        {
                            per6_char[0] = (char)32;
                            per.Party_6 = new string(per6_char).Trim();
                        }
                    }
                    if (per.Party_7.Length >= 1)
                    {
                        char[] per7_char = per.Party_7.ToCharArray();
                        if (per7_char[0] == 0x00000008)
                        {
                            per7_char[0] = (char)32;
                            per.Party_7 = new string(per7_char).Trim();
                        }
                    }
                    // Writes one per_ID element per person with all twelve fields as attributes. A
                    // null value makes the XAttribute constructor throw.
                    XElement node = new XElement("per_ID", new XAttribute("ID", per.Id), new XAttribute("Name", per.Name), new XAttribute("Sex", per.Sex), new XAttribute("Party", per.Party), new XAttribute("Party_1", per.Party_1), new XAttribute("Party_2", per.Party_2), new XAttribute("Party_3", per.Party_3), new XAttribute("Party_4", per.Party_4), new XAttribute("Party_5", per.Party_5), new XAttribute("Party_6", per.Party_6), new XAttribute("Party_7", per.Party_7), new XAttribute("Sign", per.Sign));
                    perList.Add(node);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());


            }
        }




        /// <summary>
        /// Checking any first_ box checks the other three. Setting IsChecked to true on a box that
        /// is already checked raises no further Checked event, so the chain stops after one round.
        /// Because first_2 to first_4 each check first_1, the label update here runs whichever box
        /// the user checks, unless first_1 was already checked. Exceptions are swallowed.
        /// </summary>
        private void first_1_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                first_2.IsChecked = true;
                first_3.IsChecked = true;
                first_4.IsChecked = true;
                tB_anjian_xuanze.Text = "第一次按键有效";
                Win2.textBlock14.Text = "第一次按键有效";
            }
            catch (Exception ex)
            {
            }

        }

        private void first_2_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                first_1.IsChecked = true;
                first_3.IsChecked = true;
                first_4.IsChecked = true;
            }
            catch (Exception ex)
            {
            }
        }

        private void first_3_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                first_1.IsChecked = true;
                first_2.IsChecked = true;
                first_4.IsChecked = true;
            }
            catch (Exception ex)
            {
            }
        }

        private void first_4_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                first_1.IsChecked = true;
                first_2.IsChecked = true;
                first_3.IsChecked = true;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The last_ boxes follow the same rule as the first_ group: checking any one checks the
        /// rest, and only last_1 writes the label text.
        /// </summary>
        private void last_4_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                last_1.IsChecked = true;
                last_2.IsChecked = true;
                last_3.IsChecked = true;
            }
            catch (Exception ex)
            {
            }
        }

        private void last_3_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                last_1.IsChecked = true;
                last_2.IsChecked = true;
                last_4.IsChecked = true;
            }
            catch (Exception ex)
            {
            }
        }

        private void last_2_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                last_1.IsChecked = true;
                last_3.IsChecked = true;             
                last_4.IsChecked = true;
            }
            catch (Exception ex)
            {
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
            catch (Exception ex)
            {
            }
            // Unlike first_1, these label updates sit outside the try, so an exception from them,
            // such as a null Win2, is not caught here.
            tB_anjian_xuanze.Text = "最后一次按键有效";
            Win2.textBlock14.Text = "最后一次按键有效";
        }

        private void CB_m1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Stores the raw index, which is -1 when the selection is cleared. Convert.ToString of
            // a null item yields an empty string for the label.
            M_S.Per_sum = CB_m1.SelectedIndex;
            textBlock7.Text = Convert.ToString(CB_m1.SelectedItem);
        }

        private void CB_s1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Same pattern as CB_m1, feeding M_S.Per_in and textBlock8.
            M_S.Per_in = CB_s1.SelectedIndex;
            textBlock8.Text = Convert.ToString(CB_s1.SelectedItem);
        }

        private void Tab_C_1_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void Bt_biaojue_shanchu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Deletes the selected vote result. The query is lazy and runs only inside
                // xml.Remove(), which removes every biaojue_xml element whose Name matches,
                // duplicates included. With nothing selected, the query throws on selected.Name
                // while Remove enumerates it; the empty catch hides this and the file is not
                // saved.
                biaojue_ selected = dataGrid_biaojue_jieguo.SelectedItem as biaojue_;
                var xml = from el in doc_per.Descendants("biaojue_xml")
                          where el.Attribute("Name").Value == selected.Name
                          select el;


                biaojue_list.Remove(selected);

                xml.Remove();
                // The path is the base directory plus ..\..\source, which points two folders above
                // the executable's folder. The delete handlers here all save to this same file.
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");





            }


            catch (Exception)
            {
                



            }

        }



        private void dataGrid_pingfen_jieguo_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // Loads the score rows for the selected rating session, and pingfen_time keeps
                // that session's name. The child list is cleared before the lookup, so a failed
                // lookup leaves the detail list empty. Single throws unless exactly one
                // pingfen_shijian has a matching timer, and the empty catch swallows that.
                pingfen_time = (dataGrid_pingfen_jieguo.SelectedItem as biaojue_).Name;

                pingfen_list_child.Clear();
                XElement pingfen_shijian = doc_per.Descendants("pingfen_shijian").Where(el => el.Attribute("timer").Value == (dataGrid_pingfen_jieguo.SelectedItem as biaojue_).Name).Single();

                // Each child element becomes a biaojue_ with Name from name and Per_1 from score.
                // Select is lazy, so a non-numeric score throws during the foreach, and rows added
                // before it stay in the list.
                IEnumerable<biaojue_> pingfen_rows = pingfen_shijian.Elements().Select(ell => new biaojue_ { Name = ell.Attribute("name").Value, Per_1 = Convert.ToInt32( ell.Attribute("score").Value) });

                foreach (biaojue_ row in pingfen_rows)
                {
                    pingfen_list_child.Add(row);
                }
                // ItemsSource is reassigned on every selection. It is the same pingfen_list_child
                // object each time, since that list is only cleared and refilled.
                dataGrid_pingfen_jieguo_Copy.ItemsSource = pingfen_list_child;
                
            }
            catch (Exception)
            {

            }

        }


        private void Bt_toupiao_shanchu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Deletes the selected election session. The detail grid is detached first, then
                // every xuanju_shijian with a matching timer is removed and the file saved before
                // the row leaves xuanju_name_list. With nothing selected, the query throws inside
                // Remove before saving, and dataGrid7 stays detached.
                dataGrid7.ItemsSource = null;
                var xml = from el in doc_per.Descendants("xuanju_shijian")
                          where el.Attribute("timer").Value == (dataGrid6.SelectedItem as biaojue_).Name
                          select el;
                xml.Remove();
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                xuanju_name_list.Remove(dataGrid6.SelectedItem as biaojue_);
            }
            catch (Exception)
            {
            }
                
           
        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same flow as the vote delete, applied to pingyi_xml elements and pingyi_list.
                biaojue_ selected = dataGrid_pingyi_jieguo.SelectedItem as biaojue_;
                var xml = from el in doc_per.Descendants("pingyi_xml")
                          where el.Attribute("Name").Value == selected.Name
                          select el;


                pingyi_list.Remove(selected);

                xml.Remove();
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");





            }


            catch (Exception)
            {




            }
           
        }

        private void Bt_pingfen_shanchu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Same flow as the election delete, applied to pingfen_shijian elements, the
                // rating detail grid and pingfen_name_list.
                dataGrid_pingfen_jieguo_Copy.ItemsSource = null;
                var xml = from el in doc_per.Descendants("pingfen_shijian")
                          where el.Attribute("timer").Value == (dataGrid_pingfen_jieguo.SelectedItem as biaojue_).Name
                          select el;
                xml.Remove();
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                pingfen_name_list.Remove(dataGrid_pingfen_jieguo.SelectedItem as biaojue_);
            }
            catch (Exception)
            {
            }
           
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
          


            // Runs a reset sequence on the UI thread. Three 7-byte frames go out 66, 66 and 566 ms
            // apart, then a 101-step progress loop pauses 5 ms per step and sends an 8-byte frame
            // at step 50. That is roughly 1.2 s of sleeps plus write time. For the first frame,
            // byte 2 = 0x07^0x0A = 0x0D and byte 3 = 0^0xEA = 0xEA.
            byte[] And_zhi_ling = new byte[7];
            try
            {
                And_zhi_ling[0] = 0;
                And_zhi_ling[1] = 0;
                And_zhi_ling[4] = 0X07;  //长度
                And_zhi_ling[5] = 0xEA;   //功能字节 0xEA   双击长显
                And_zhi_ling[6] = 0X0A; //双击长显打开
                And_zhi_ling[2] = (byte)(And_zhi_ling[4] ^ And_zhi_ling[6]);
                And_zhi_ling[3] = (byte)(And_zhi_ling[1] ^ And_zhi_ling[5]);
                Window3.SP_01.Write(And_zhi_ling, 0, And_zhi_ling.Length);
                Thread.Sleep(66);


                // The array is reused, so every byte is set again. Only byte 6 differs from the
                // first frame.
                And_zhi_ling[0] = 0;
                And_zhi_ling[1] = 0;
                And_zhi_ling[4] = 0X07;  //长度
                And_zhi_ling[5] = 0xEA;   //功能字节 0xEA   双击长显
                And_zhi_ling[6] = 0X36; //双击长显打开
                And_zhi_ling[2] = (byte)(And_zhi_ling[4] ^ And_zhi_ling[6]);
                And_zhi_ling[3] = (byte)(And_zhi_ling[1] ^ And_zhi_ling[5]);
                Window3.SP_01.Write(And_zhi_ling, 0, And_zhi_ling.Length);
                Thread.Sleep(66);


                And_zhi_ling[0] = 0;
                And_zhi_ling[1] = 0;
                And_zhi_ling[4] = 0X07;  //长度
                And_zhi_ling[5] = 0xF1;   //功能字节 0X1    广播
                And_zhi_ling[6] = 0X01; // 广播
                And_zhi_ling[2] = (byte)(And_zhi_ling[4] ^ And_zhi_ling[6]);
                And_zhi_ling[3] = (byte)(And_zhi_ling[1] ^ And_zhi_ling[5]);
                Window3.SP_01.Write(And_zhi_ling, 0, And_zhi_ling.Length);
                Thread.Sleep(566);

                // The delegate wraps Pro_Re_DanYuan.SetValue and is called with
                // RangeBase.ValueProperty and the values 1.0 to 101.0 as the loop index runs from
                // 0 to 100.
                MainWindow.UpdateProgressBarDelegate updatePbDelegate = new MainWindow.UpdateProgressBarDelegate(Pro_Re_DanYuan.SetValue);
                Dispatcher.BeginInvoke((System.Action)(() =>
                {
                    Pro_Re_DanYuan.Visibility = Visibility.Visible;
                }));
                for (int i = 0; i <= 100; i++)
                {
                    // The 8-byte frame adds byte 7, which byte 3 folds in as an odd position: byte
                    // 2 = 0x08^0x05 = 0x0D and byte 3 = 0^0xF0^0x0A = 0xFA.
                    if(i==50)
                    {
                        And_zhi_ling = new byte[8];
                        And_zhi_ling[0] = 0;
                        And_zhi_ling[1] = 0;
                        And_zhi_ling[4] = 0X08;  //长度
                        And_zhi_ling[5] = 0xF0;   //功能字节 
                        And_zhi_ling[6] = 0X05; // 
                        And_zhi_ling[7] = 0X0A; // 
                        And_zhi_ling[2] = (byte)(And_zhi_ling[4] ^ And_zhi_ling[6]);
                        And_zhi_ling[3] = (byte)(And_zhi_ling[1] ^ And_zhi_ling[5]^And_zhi_ling[7]);
                        Window3.SP_01.Write(And_zhi_ling, 0, And_zhi_ling.Length);
                    }
                    this.Dispatcher.Invoke(updatePbDelegate,

                    System.Windows.Threading.DispatcherPriority.Background,

                    new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, Convert.ToDouble(i + 1) });
                    Thread.Sleep(5);


                }
                // Hiding is queued with BeginInvoke, so it runs after earlier queued work such as
                // the show request. The button text and Visi_Clock start happen only if no frame
                // write threw.
                Dispatcher.BeginInvoke((System.Action)(() =>
                {
                    Pro_Re_DanYuan.Visibility = Visibility.Hidden;
                }));
                Bt_FuWeiDanYuan.Content = "成功";


                Visi_Clock.Start();
            }
            catch (Exception ex)
            {
                // On failure the bar is hidden directly, only the message is shown, and Visi_Clock
                // is not started.
                Pro_Re_DanYuan.Visibility = Visibility.Hidden;
                MessageBox.Show(ex.Message);
            }

        }

        //顶层窗口  模式2
        private void T_A_4_Checked(object sender, RoutedEventArgs e)
        {
            // Switches to the fourth tab and shows Win2 only when it is Hidden. A Collapsed or
            // already visible Win2 is left as it is.
            Tab_C_1.SelectedIndex = 3;
            switch (Win2.Visibility)
            {
                case Visibility.Visible:
                    break;
                case Visibility.Collapsed:
                    break;
                case Visibility.Hidden:
                    Win2.Visibility = Visibility.Visible;
                    break;
                default:
                    break;
            }



        }

        private void guanbi_fuping_4_Click(object sender, RoutedEventArgs e)
        {
            // Same reset of SI_win2.Id1 as T_A_4_Click.
            SI_win2.Id1 = 0;
        }

        private void guanbi_fuping_3_Click(object sender, RoutedEventArgs e)
        {

            SI_win2.Id1 = 0; ;


        }

        private void guanbi_fuping_2_Click(object sender, RoutedEventArgs e)
        {

            SI_win2.Id1 = 0;

        }

        private void guanbi_fuping_1_Click(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 0;


        }

        private void tabItem2_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Preview events tunnel through the tab item for clicks on anything inside it.
            // Comparing e.Source limits the command to clicks whose source is the tab item itself.
            if (e.Source==tabItem2)
            {
                Send_.send_("tiao_zheng_yu_she_dian_jie_mian");
            }
            

        }

        private void TabItem1_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
        }

        private void CB_qiu_ji_hao_Copy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Copies the index into Window3.M_.Id_Mode_7 and into CB_qiu_ji_hao, which the preset
            // sender reads, so both camera pickers stay in step.
            Window3.M_.Id_Mode_7 = CB_qiu_ji_hao_Copy.SelectedIndex;
            CB_qiu_ji_hao.SelectedIndex = CB_qiu_ji_hao_Copy.SelectedIndex;
        }

        private void cb_yu_she_dian_Copy_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Mirrors the preset choice into cb_yu_she_dian, the box from which all three preset
            // frame layouts take byte 11.
            cb_yu_she_dian.SelectedIndex = cb_yu_she_dian_Copy.SelectedIndex;
        }

        private void Button_Click_5(object sender, RoutedEventArgs e)
        {

        }

        private void Bt_FenPei_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("fen_pei_yu_she_dian_jie_mian");
        }

        private void Bt_FuWeiQiuJi_Click(object sender, RoutedEventArgs e)
        {
            // M_Timer_Flag is cleared for the whole sequence and set back to true on both success
            // and failure. The frames match Button_Click_4 except byte 6 of the second frame
            // (0x34). The 8-byte frame is sent before the progress loop rather than at step 50.
            M_Timer_Flag = false;


            byte[] And_zhi_ling = new byte[7];
            try
            {
                And_zhi_ling[0] = 0;
                And_zhi_ling[1] = 0;
                And_zhi_ling[4] = 0X07;  //长度
                And_zhi_ling[5] = 0xEA;   //功能字节 0xEA   双击长显
                And_zhi_ling[6] = 0X0A; //双击长显打开
                And_zhi_ling[2] = (byte)(And_zhi_ling[4] ^ And_zhi_ling[6]);
                And_zhi_ling[3] = (byte)(And_zhi_ling[1] ^ And_zhi_ling[5]);
                Window3.SP_01.Write(And_zhi_ling, 0, And_zhi_ling.Length);
                Thread.Sleep(66);


                And_zhi_ling[0] = 0;
                And_zhi_ling[1] = 0;
                And_zhi_ling[4] = 0X07;  //长度
                And_zhi_ling[5] = 0xEA;   //功能字节 0xEA   双击长显
                And_zhi_ling[6] = 0X34; //双击长显打开
                And_zhi_ling[2] = (byte)(And_zhi_ling[4] ^ And_zhi_ling[6]);
                And_zhi_ling[3] = (byte)(And_zhi_ling[1] ^ And_zhi_ling[5]);
                Window3.SP_01.Write(And_zhi_ling, 0, And_zhi_ling.Length);
                Thread.Sleep(66);


                And_zhi_ling[0] = 0;
                And_zhi_ling[1] = 0;
                And_zhi_ling[4] = 0X07;  //长度
                And_zhi_ling[5] = 0xF1;   //功能字节 0X1    广播
                And_zhi_ling[6] = 0X01; // 广播
                And_zhi_ling[2] = (byte)(And_zhi_ling[4] ^ And_zhi_ling[6]);
                And_zhi_ling[3] = (byte)(And_zhi_ling[1] ^ And_zhi_ling[5]);
                Window3.SP_01.Write(And_zhi_ling, 0, And_zhi_ling.Length);
                Thread.Sleep(566);

                And_zhi_ling = new byte[8];
                And_zhi_ling[0] = 0;
                And_zhi_ling[1] = 0;
                And_zhi_ling[4] = 0X08;  //长度
                And_zhi_ling[5] = 0xF0;   //功能字节 
                And_zhi_ling[6] = 0X05; // 
                And_zhi_ling[7] = 0X0A; // 
                And_zhi_ling[2] = (byte)(And_zhi_ling[4] ^ And_zhi_ling[6]);
                And_zhi_ling[3] = (byte)(And_zhi_ling[1] ^ And_zhi_ling[5] ^ And_zhi_ling[7]);
                Window3.SP_01.Write(And_zhi_ling, 0, And_zhi_ling.Length);

                MainWindow.UpdateProgressBarDelegate updatePbDelegate = new MainWindow.UpdateProgressBarDelegate(Pro_QIUJI.SetValue);
                Dispatcher.BeginInvoke((System.Action)(() =>
                {
                    Pro_QIUJI.Visibility = Visibility.Visible;
                }));
                // This loop pauses 100 ms per step, about 10 s over 101 steps. The whole window is
                // disabled from the first step until IsEnabled is set back after the loop.
                for (int i = 0; i <= 100; i++)
                {
                    this.Dispatcher.Invoke(updatePbDelegate,

                    System.Windows.Threading.DispatcherPriority.Background,

                    new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, Convert.ToDouble(i + 1) });
                    if (i == 0)
                    {
                        this.IsEnabled = false;
                    }


                    Thread.Sleep(100);


                }
                this.IsEnabled = true;
                Dispatcher.BeginInvoke((System.Action)(() =>
                {
                    Pro_QIUJI.Visibility = Visibility.Hidden;
                }));
                Bt_FuWeiQiuJi.Content = "成功";

                // After success, the preset screen command is sent and Visi_Clock is started
                // before the flag is restored.
                Send_.send_("tiao_zheng_yu_she_dian_jie_mian");

                Visi_Clock.Start();

                M_Timer_Flag = true;
            }
            catch (Exception ex)
            {
                M_Timer_Flag = true;
                MessageBox.Show(ex.Message);
            }
        }

        private void radioButton1_Click(object sender, RoutedEventArgs e)
        {

            // Records the choice in Flag_M_Vol, sends Flag_Vol, then mirrors the value in the
            // Mai_Vol attribute of the Flag element. Single throws unless there is exactly one
            // Flag element, and this handler has no catch and does not save doc_per.
            Flag_M_Vol = 0;
            Send_.send_("Flag_Vol");
            XElement doc_Flag = doc_per.Descendants("Flag").Single();
            doc_Flag.Attribute("Mai_Vol").Value = "0";
        }

        private void radioButton2_Click(object sender, RoutedEventArgs e)
        {

            // Same as radioButton1_Click with the value 1.
            Flag_M_Vol = 1;
            Send_.send_("Flag_Vol");
            XElement doc_Flag = doc_per.Descendants("Flag").Single();
            doc_Flag.Attribute("Mai_Vol").Value = "1";
        }

        private void radioButton2_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void Button_Click_6(object sender, RoutedEventArgs e)
        {
        }

        private void button1_Click(object sender, RoutedEventArgs e)
        {
            // The image brush is replaced at once, so the text box ends with a plain white
            // background.
            textBox_fu_ping.Background = new ImageBrush { ImageSource = null };
            textBox_fu_ping.Background = new SolidColorBrush(Colors.White);
        }

        private void Bt_dian_hua_Click_1(object sender, RoutedEventArgs e)
        {
            // Sends three screen commands in this fixed order with 23 ms pauses between them,
            // which blocks the UI thread for at least 46 ms.
            Send_.send_("zhu_jie_mian");
            Thread.Sleep(23);
            Send_.send_("dian_hua_hui_yi");
            Thread.Sleep(23);
            Send_.send_("tiao_zheng_yu_she_dian_jie_mian");
        }

        private void dataGrid_person_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void Button_Click_7(object sender, RoutedEventArgs e)
        {
        }

        private void Button_Click_8(object sender, RoutedEventArgs e)
        {
        }

        private void Button_Click_9(object sender, RoutedEventArgs e)
        {
        }

        private void bt_biaojue_save_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Rewrites the vote results. Single requires exactly one biaojue_list_xml element;
                // RemoveNodes empties it, and each biaojue_list entry is added back as a
                // biaojue_xml element before saving. Any failure, including a null attribute value
                // or a missing or duplicated container, shows the generic error and skips the
                // save. Children already removed or added in memory stay that way.
                XElement xml = doc_per.Descendants("biaojue_list_xml").Single();
                xml.RemoveNodes();

                foreach (var bj in biaojue_list)
                {

                    //解析表决统计数据// 添加
                    XElement node1 = new XElement("biaojue_xml", new XAttribute("per_1", bj.Per_1), new XAttribute("per_2", bj.Per_2),
                           new XAttribute("per_3", bj.Per_3)
                           , new XAttribute("per_4", bj.Per_4)
                           , new XAttribute("per_5", bj.Per_5)
                           , new XAttribute("per_6", bj.Per_6)
                           , new XAttribute("per_7", bj.Per_7)
                           , new XAttribute("Name_zt", bj.Name_zt)
                           , new XAttribute("Name", bj.Name));

                    xml.Add(node1);
                }
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
            }
            catch (Exception)
            {
                MessageBox.Show("读写数据出错！");
            }
        }
    }
}

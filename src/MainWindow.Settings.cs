/*
 * Handles the main window's buttons, checkboxes, sliders and text boxes. It starts and ends the
 * scoring, sign-in, make-up sign-in and number-assignment sessions, copies results to a second
 * window, changes the stored login, sends device settings, and saves everyone in the person list
 * to XML when the window closes. Each session button switches between two captions, and the
 * current caption is the state its handler branches on. Starting a session clears M_Timer_Flag and
 * ending it sets the flag again. Results are kept in shared hashtables keyed by person number; the
 * end branches read them and the reset handler clears them. doc_per is saved to the same XML file
 * both when scoring ends and on close.
 */
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Printing;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Xml.Linq;   //xml类

namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
      #region 序号分配
        /// <summary>
        /// Starts or ends a scoring round. The round is refused while an election, review or vote
        /// button still shows "结束", and those three are checked in that order, so only the first
        /// busy one is reported.
        /// </summary>
        private void M_C1_8_Bt1_Click(object sender, RoutedEventArgs e)
        {
            if (M_C1_8_Bt1_Copy1.Content.ToString() == "结束")
            {
                System.Windows.MessageBox.Show("选举已开始，请先结束选举！");
            }
            else
                if (M_C1_8_Bt1_Copy.Content.ToString() == "结束")
                {
                    System.Windows.MessageBox.Show("评议已开始，请先结束评议！");

                }
                else
                    if (M_C1_8_Bt1_Copy2.Content.ToString() == "结束")
                    {
                        System.Windows.MessageBox.Show("表决已开始，请先结束表决！");
                    }
                    else
                        switch (M_C1_8_Bt1.Content.ToString())
                        {
                            // Start branch: it resets the counters and lists that the end branch
                            // later fills, picks the lamp command and subscribes the clock
                            // callback.
                            case "开始评分":
                                {
                                    M_Timer_Flag = false;
                                   //打开投票灯
                                    auto_();
                                    isEnable_Radion();
                                    M_T_5_B_FS3.IsEnabled = false;
                                    // IsChecked is a bool?, so a null state prints as an empty
                                    // string, matches neither case and leaves tabControl4 where it
                                    // was.
                                    switch ((T_4_1.IsChecked).ToString())
                                    {    
                                        case "False":                                            
                                            tabControl4.SelectedIndex = 0;
                                            break;
                                        case "True":
                                            tabControl4.SelectedIndex = 1;
                                            break;
                                    }
                                    
                                    // Copies the total from Window3, zeroes the count of entries
                                    // received and reads both combo indexes into M_S; an
                                    // unselected combo gives -1.
                                    per_pingfen_sum_.Per_sum = Window3.per_sum_.Per_sum;
                                    per_pingfen_sum_.Per_in = 0;
                                    M_S.Per_in = CB_s1.SelectedIndex;
                                    M_S.Per_sum =CB_m1.SelectedIndex;
                                    M_C1_8_Bt1.Content = "结束";
                                    // Both scoring collections are emptied here, so the end branch
                                    // only ever holds scores received during this round.
                                    hashtable_pingfen.Clear();
                                    pingfen_list.Clear();
                                    
                                    // A null IsChecked matches neither test, so no lamp command is
                                    // sent in that case.
                                    if (first_1.IsChecked == false)
                                    {
                                        Send_.send_("D_0");//电灯初始状态为启用 
                                    }
                                    else
                                        if (first_1.IsChecked == true)
                                        {
                                            Send_.send_("D_2");//电灯初始状态为启用                                            
                                        }
                                    
                                    // Blocks the UI thread for 36 ms between the lamp command and
                                    // the following command.
                                    System.Threading.Thread.Sleep(36);
                                    
                                    Send_.send_("Flag_Vol");
                                    biaojue.Per_1 = 0;
                                    biaojue.Per_2 = 0;
                                    biaojue.Per_3 = 0;
                                    biaojue.Per_4 = 0;
                                    biaojue.Per_5 = 0;
                                    biaojue.Per_6 = 0;
                                    biaojue.Per_7 = 0;
                                    // The clock starts unless both combo indexes are 0; for
                                    // example Per_sum 0 and Per_in 2 still starts it, and two
                                    // unselected combos (-1, -1) also start it.
                                    if (!(M_S.Per_sum == 0 && M_S.Per_in == 0))
                                    {
                                        Win_Clock.Start();
                                    }
                                    // The stored handler is cleared before Clock_event is added,
                                    // so the subscription made here is the only one through
                                    // M_clockEvent.
                                    M_clock_handler = null;
                                    M_clock_int = 4;
                                    
                                    M_clockEvent += new M_clock(Clock_event);
                                    break;
                                }
                            // End branch: it stops the clock and restores the controls, then
                            // records the scores both in pingfen_list and as a new timestamped
                            // node in doc_per.
                            case "结束":
                                {//关闭投票灯
                                    Enable_Radion();
                                    M_Timer_Flag = true;
                                    M_clock_handler = null;
                                    
                                    tabControl4.SelectedIndex = 2;
                                    M_T_5_B_FS3.IsEnabled = true;
                                    Win_Clock.Stop();
                                    tabControl4.SelectedIndex = 2;
                                    M_C1_8_Bt1.Content = "开始评分";
                                    Send_.send_("D_1");
                                    // DateTime.Now.ToString() follows the current culture's
                                    // format. The same string becomes the list entry's name and
                                    // the XML "timer" attribute.
                                    string pingfen_shijian = System.DateTime.Now.ToString();
                                   
                                    // This entry is added before the try block, so it stays in
                                    // pingfen_name_list even when the XML update below fails.
                                    pingfen_name_list.Add(new biaojue_()
                                    {
                                        Name = pingfen_shijian,
                                    });
                                    try
                                    {
                                        // Single() needs exactly one pingfen_list_xml element in
                                        // doc_per; zero or several throw and end in the error
                                        // message below, and then nothing is saved.
                                        XElement pingfen_list_xml = (from bw in doc_per.Descendants("pingfen_list_xml") select bw).Single();
                                        XElement Date_pingfen = new XElement("pingfen_shijian", new XAttribute("timer", pingfen_shijian));//提取该报告所属人
                                        pingfen_list_xml.Add(Date_pingfen);
                                        // Hashtable key order is unspecified, so rows and XML
                                        // children can come out in any order. Each value goes
                                        // through Convert.ToInt32; for example the entry 3 → 85
                                        // becomes a row with Name "3" and Per_1 85, plus
                                        // <pingfen_xml name="3" score="85"/>.
                                        foreach (object key in hashtable_pingfen.Keys)
                                        {

                                            pingfen_list.Add(new biaojue_()
                                            {
                                                Name = key.ToString(),
                                                 Per_1 = Convert.ToInt32(hashtable_pingfen[key]),
                                                
                                            });
                                            XElement Tp_xml = new XElement("pingfen_xml", new XAttribute("name", key.ToString()), new XAttribute("score",Convert.ToInt32(hashtable_pingfen[key])));
                                            Date_pingfen.Add(Tp_xml);

                                        }
                                        dataGrid_pingfen.ItemsSource = pingfen_list;

                                        // The path is relative to the executable's folder, two
                                        // levels up and then into source, and the scoring end
                                        // branch and Window_Closed both write this same file.
                                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");//保存数据                                          

                                    }
                                    catch (Exception)
                                    {
                                        MessageBox.Show("读写数据出错！");
                                    }
                                    break;
                                }

                        }
        }

    #endregion 序号分配
      #region 签到
        /// <summary>
        /// Starts or ends sign-in. SI_win2.Id1 is set to 1 on every click, and Win2 is shown only
        /// if it is Hidden; a Collapsed Win2 stays collapsed.
        /// </summary>
        private void M_C_13_B1_Click(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 1;

            if (Win2.Visibility != System.Windows.Visibility.Hidden)
            {

            }
            else Win2.Visibility = Visibility.Visible;
           

            switch (M_C_13_B1.Content.ToString())
            {
                case ("开始签到"):
                    {
                        M_Timer_Flag = false;
                        // Per_in counts people who have signed in, and Per_sum_in starts from the
                        // full total.
                        Window3.per_sum_.Per_in = 0;
                        Window3.per_sum_.Per_sum_in = Window3.per_sum_.Per_sum;

                        // Marks every person as not signed in and records 0 for each person
                        // number. int.Parse needs a numeric Id; rows made by per_add use "0".
                        foreach (human per in person)
                        {
                            per.Sign = "未签到";
                            hashtable_qiandao[int.Parse(per.Id)] = 0;

                        }
                        Send_.send_("qian_dao");
                        // Make-up sign-in stays disabled while this session runs, and
                        // bt_bu_qian_dao_Click disables this button in turn, so only one of the
                        // two can run at a time.
                        bt_bu_qian_dao.IsEnabled = false;
                        M_C_13_B1.Content = "结束";
                        break;
                    }
                case ("结束"):
                    {
                        M_Timer_Flag = true;
                        Send_.send_("jie_su_qian_dao");
                        bt_bu_qian_dao.IsEnabled = true;
                        M_C_13_B1.Content = "开始签到";
                       
                        // Only a stored value of 1 marks a person as signed in; anyone else keeps
                        // the "未签到" set at start.
                        foreach (human per in person)
                        {
                            // A Hashtable lookup of a missing key returns null, and
                            // Convert.ToInt16(null) is 0, so an unknown person simply stays
                            // unsigned.
                            object sign_state = hashtable_qiandao[int.Parse(per.Id)];
                            if (hashtable_qiandao.ContainsKey(int.Parse(per.Id)) && Convert.ToInt16(sign_state) == 1)
                            {
                                per.Sign = "已签到";
                            }
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Moves all four tab controls to their second page. An exception from any assignment is
        /// swallowed, and the assignments after it are then skipped.
        /// </summary>
        private void T_4_1_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                tabControl1.SelectedIndex = 1;
                tabControl2.SelectedIndex = 1;
                tabControl3.SelectedIndex = 1;
                tabControl4.SelectedIndex = 1;
            }
            catch (Exception)
            {

            }
        }

        #endregion
    #region 表决
        /// <summary>
        /// Shows Win2 if it is Hidden, then tells it which page to display through SI_win2.Id1,
        /// using the current Tab_C_1 index. Only indexes 4 to 7 change Id1 or copy data; any other
        /// index leaves Id1 as it was.
        /// </summary>
        private void M_T_5_B_FS_Click(object sender, RoutedEventArgs e)
        {

            if (Win2.Visibility != System.Windows.Visibility.Hidden)
            {

            }
            else Win2.Visibility = Visibility.Visible;

       
            switch (Tab_C_1.SelectedIndex)
            {
                case (4):
                    {
                        // Vote page: the seven text values are written into the static Window2.BdF
                        // rather than into the Win2 instance.
                        SI_win2.Id1 = 4;
                        Window2.BdF.BiaoJue1 = Tb_ying_dao_renshu.Text;
                        Window2.BdF.BiaoJue2 = Tb_shi_dao_renshu.Text;
                        Window2.BdF.BiaoJue3 = tb_zan_cheng.Text;
                        Window2.BdF.BiaoJue4 = tb_fan_dui.Text;
                        Window2.BdF.BiaoJue5 = tb_qi_quan.Text;
                        Window2.BdF.BiaoJue6 = tb_yi_an.Text;
                        Window2.BdF.BiaoJue7 = tb_wei_an.Text;
                        break;
                    }
                    
                case (5)://选举
                    {
                        SI_win2.Id1 = 5;
                        // The election and scoring pages pass their live lists as ItemsSource, so
                        // Win2 shows the same collection objects, not copies.
                        Win2.dataGrid1.ItemsSource = xuanju_list;                        
                        break;
                    }
                case (6):
                    {
                        SI_win2.Id1 = 6;
                        Win2.str20.Text = Tb_manyi.Text;
                        Win2.str21.Text = Tb_jibenmanyi.Text;
                        Win2.str22.Text = Tb_bumanyi.Text;
                        Win2.str23.Text = TB_pingyi_yian.Text;
                        Win2.str24.Text = Tb_pingyi_weian.Text;
                        // These two values come from fixed cells of strList in row 2.
                        Win2.str25.Text = strList[2, 5];
                        Win2.str26.Text = strList[2, 6];                      
                        break;
                    }
                case(7):
                    {
                        SI_win2.Id1 = 7;
                        Win2.dataGrid2.ItemsSource=pingfen_list;
                        break;
                    }
            }
        }
        #endregion
    #region 修改密码
        private void TextBox_ol_GotFocus(object sender, RoutedEventArgs e)
        {
           
        }

        /// <summary>
        /// When focus leaves the old-password box and its text differs from
        /// Window3.PassWord_string, an error is shown in Tb_2. A match leaves Tb_2 unchanged here;
        /// TextBox_ol_TextChanged_1 updates it as the user types.
        /// </summary>
        private void TextBox_ol_LostFocus(object sender, RoutedEventArgs e)
        {
            if (TextBox_ol.Text != Window3.PassWord_string)
            {
                Tb_2.Text = "错误，请输入正确的密码";
                Tb_2.Foreground = new SolidColorBrush(Colors.Red);
               
            }
        }
  
        private void TextBox_ol_TextChanged(object sender, TextChangedEventArgs e)
        {

        }
        /// <summary>
        /// Runs on every change to the confirm box. The new name and password are saved only when
        /// all four conditions hold together; otherwise the first failing check, in the order name,
        /// old password, new password, confirmation, sets its message.
        /// </summary>
        private void PassWord_ok_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if ((PassWord_ok.Password == passWord_new.Password) && (TextBox_ol.Text == Window3.PassWord_string) && (Name_new.Text.Trim() != "") && (passWord_new.Password != ""))//读取原来密码然后判断是否一致
            {
                // Tb_4_keep marks that Tb_4 holds a message that should survive the next
                // shorter-confirmation check (see below).
                Tb_4_keep = true;
                Tb_4.Text = "密码修改成功!";
                Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));
                PassWord_ok.Password = "";
                //执行修改密码操作
                XElement root = XElement.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Pass.xml");
                // Exactly one "word" element with key "1" must exist in Pass.xml, or Single()
                // throws. Its Name attribute takes the trimmed account name and its ID attribute
                // the new password.
                XElement item=(from db in root.Descendants("word") where db.Attribute("key").Value=="1" select db).Single();
                item.SetAttributeValue("Name",Name_new.Text.Trim());
                item.SetAttributeValue("ID", passWord_new.Password);
                root.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Pass.xml");
              
            }
            else
            {
                if (Name_new.Text.Trim() == "")
                {
                    Tb_1.Text = "错误，请输入账号";
                    Tb_1.Foreground = new SolidColorBrush(Colors.Red);
                    PassWord_ok.Password = "";
                }
                else
                    if (TextBox_ol.Text != Window3.PassWord_string)
                    {
                        Tb_2.Text = "错误，请输入正确的密码";
                        Tb_2.Foreground = new SolidColorBrush(Colors.Red);
                        PassWord_ok.Password = "";
                    }
                    else
                        if (passWord_new.Password == "")
                        {
                            Tb_3.Text = "错误，请输入密码！";
                            Tb_3.Foreground = new SolidColorBrush(Colors.Red);
                            PassWord_ok.Password = "";
                            PassWord_ok.Password = "";
                        }
                        else
                            if (PassWord_ok.Password != passWord_new.Password)//确认密码
                            {
                                // Equal lengths but different text count as a finished mismatch; a
                                // confirmation that is longer than the new password is also
                                // reported as a mismatch, but the confirm box is not cleared.
                                if (passWord_new.Password.Length == PassWord_ok.Password.Length)
                                {
                                    Tb_4_keep = true;
                                    Tb_4.Text = "错误，两次输入的密码不一致！";
                                    Tb_4.Foreground = new SolidColorBrush(Colors.Red);
                                    PassWord_ok.Password = "";
                                }
                                else
                                    if (passWord_new.Password.Length < PassWord_ok.Password.Length)
                                    {
                                        Tb_4_keep = true;
                                        Tb_4.Foreground = new SolidColorBrush(Colors.Red);
                                        Tb_4.Text = "错误，两次输入的密码不一致！";
                                    }
                                    else
                                        if ((passWord_new.Password.Length > PassWord_ok.Password.Length && (Tb_4.Text == "密码修改成功!")) || (passWord_new.Password.Length > PassWord_ok.Password.Length && (Tb_4.Text == "错误，两次输入的密码不一致！")))
                                        {
                                            if (Tb_4_keep == false)
                                            {
                                                Tb_4.Text = "*请输入新密码";
                                                Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
                                            }
                                            else
                                                if (Tb_4_keep == true)
                                                {
                                                    Tb_4_keep = false;
                                                }
                                        }
                                        else
                                            if (passWord_new.Password.Length > PassWord_ok.Password.Length && Tb_4.Text != "密码修改成功!")
                                            {
                                                Tb_4.Text = "*请输入新密码";
                                                Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
                                                Tb_4_keep = false;
                                            }
                            }
               
            }
        }
        #endregion
    #region 设置界面
        /// <summary>
        /// Each mode button stores its value in Window3.M_.Id_Mode_1 before sending "模式人数", so the
        /// field already holds the new value when the command is sent.
        /// </summary>
        private void xian_jin_xian_chu_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 32;//改变当前模式
            Send_.send_("模式人数");
        }

        private void xian_zhi_fa_yan_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 64;
            Send_.send_("模式人数");
        }

        /// <summary>
        /// Id_Mode_2 is 255 during the send and is then left at 6, so the value held afterwards
        /// differs from the one in place during the call.
        /// </summary>
        private void zi_you_tao_lun_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 80;
            Window3.M_.Id_Mode_2 = 255;
            Send_.send_("模式人数");
            Window3.M_.Id_Mode_2 = 6;
        }

        /// <summary>
        /// In the same way, Id_Mode_2 is 0 during the send and 1 afterwards.
        /// </summary>
        private void zhu_xi_zhuan_yong_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 16;
            Window3.M_.Id_Mode_2 = 0;
            Send_.send_("模式人数");
            Window3.M_.Id_Mode_2 = 1;
        }

        private void hou_jin_xian_chu_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 48;
            Send_.send_("模式人数");
        }

        /// <summary>
        /// Unlike the other mode buttons except the two above, this one also fixes Id_Mode_2 at 1
        /// before sending.
        /// </summary>
        private void ya_dao_lun_ti_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 96;
            Window3.M_.Id_Mode_2 = 1;
            Send_.send_("模式人数");
        }

        private void shen_qing_fa_yan_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 112;
            Send_.send_("模式人数");
        }

        /// <summary>
        /// Per_1 to Per_6 set Id_Mode_2 to 1 to 6 respectively and resend the same command, leaving
        /// Id_Mode_1 as the last mode button set it.
        /// </summary>
        private void Per_1_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_2 = 1;
            Send_.send_("模式人数");
        }

        private void Per_2_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_2 = 2;
            Send_.send_("模式人数");
        }

        private void Per_3_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_2 = 3;
            Send_.send_("模式人数");
        }

        private void Per_4_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_2 = 4;
            Send_.send_("模式人数");
        }

        private void Per_5_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_2 = 5;
            Send_.send_("模式人数");
        }

        private void Per_6_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_2 = 6;
            Send_.send_("模式人数");
        }

        /// <summary>
        /// Any mouse movement stops Win1_timer1 and stops and restarts Win1_timer2, so timer2's
        /// countdown starts again from the moment of the last move.
        /// </summary>
        private void Window_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Win1_timer1.Stop();
            Win1_timer2.Stop();
            Win1_timer2.Start();
        }

        /// <summary>
        /// The value is read only when the mouse is released, and the cast drops the fraction, so
        /// for example 7.9 becomes 7.
        /// </summary>
        private void Slider_1_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Window3.M_.Id_Mode_3 = (int)(Slider_1.Value);
            Send_.send_("shu_ru_yin_liang");

        }

        private void Slider_2_PreviewMouseUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Window3.M_.Id_Mode_4 = (int)(Slider_2.Value);
            Send_.send_("shu_chu_yin_liang");
        }

        /// <summary>
        /// Only stores the selection; nothing is sent until Bt_dian_hua is clicked.
        /// </summary>
        private void CB_dian_hua_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Window3.M_.Id_Mode_5 = CB_dian_hua.SelectedIndex;
        }

        /// <summary>
        /// Sends two commands in a row, blocking the UI thread for 23 ms after each.
        /// </summary>
        private void Bt_dian_hua_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("zhu_jie_mian");
            System.Threading.Thread.Sleep(23);
            Send_.send_("dian_hua_hui_yi");
            System.Threading.Thread.Sleep(23); 
        }

        /// <summary>
        /// Maps index 0, 1 and 2 to 16, 32 and 48. Any other index, including -1, leaves Id_Mode_6
        /// unchanged, and the value is only sent by bt_qiu_ji_xie_yi.
        /// </summary>
        private void CB_qiu_ji_xie_yi_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            switch (CB_qiu_ji_xie_yi.SelectedIndex)
            {
                case 0:
                    {
                        Window3.M_.Id_Mode_6 = 16;
                        break;
                    }
                case 1:
                    {
                        Window3.M_.Id_Mode_6 = 32; break;
                    }
                case 2:
                    {
                        Window3.M_.Id_Mode_6 = 48; break;
                    }
            }
        }

        private void bt_qiu_ji_xie_yi_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("qiu_ji_xie_yi");
        }

        /// <summary>
        /// Stores the index and mirrors it into the copy combo so the two stay on the same entry.
        /// </summary>
        private void CB_qiu_ji_hao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Window3.M_.Id_Mode_7 = CB_qiu_ji_hao.SelectedIndex;
            CB_qiu_ji_hao_Copy.SelectedIndex = CB_qiu_ji_hao.SelectedIndex;
        }

        private void cb_yu_she_dian_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            Window3.M_.Id_Mode_8 = cb_yu_she_dian.SelectedIndex;
            cb_yu_she_dian_Copy.SelectedIndex = cb_yu_she_dian.SelectedIndex;
        }

        private void bt_qiu_ji_hao_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("qiu_ji_hao");
        }

        private void bt_yu_she_dian_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("yu_she_dian");
        }

        /// <summary>
        /// The filter's text before "|" is what the dialog shows and the part after it is the list
        /// of patterns. ShowDialog returns bool?, so only an explicit true continues.
        /// </summary>
        private void bt_bei_jing_xuan_ze_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "*.jpg,*.png,*.jpeg,*.bmp,*.gif,*.tiff|*.jpg;*.png;*.jpeg;*.bmp;*.gif;*.tiff";
            if (dialog.ShowDialog()==true)
            {
                  try
                  {
                      // Builds the brush from the file's URI. A file that cannot be loaded as an
                      // image throws and shows the message instead of changing the background.
                      textBox_fu_ping.Background = new ImageBrush { ImageSource = new BitmapImage(new Uri(dialog.FileName)) };
                  }
                catch(Exception )
                {
                    System.Windows.MessageBox.Show("请选择真确的背景图片！");
                }
            }

        }

        private void bt_zi_ti_da_xiao_Click(object sender, RoutedEventArgs e)
        {
            // The size is the index plus 6, so index 0 gives 6 and index 10 gives 16; with nothing
            // selected (-1) it becomes 5.
            textBox_fu_ping.FontSize = cb_zi_ti_da_xiao.SelectedIndex + 6;
        }

        private void cb_zi_ti_da_xiao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

        }

        private void bt_zi_ti_yan_se_Click(object sender, RoutedEventArgs e)
        {
            // Indexes 0 to 4 map to black, white, green, yellow and red; any other index leaves
            // the current foreground.
            switch (Cb_zi_ti_yan_se.SelectedIndex)
            {
                case 0:
                    {
                        textBox_fu_ping.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                        break;
                    }
                case 1:
                    {
                        textBox_fu_ping.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
                        break;
                    }
                case 2:
                    {
                        textBox_fu_ping.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Green);
                        break;
                    }
                case 3:
                    {
                        textBox_fu_ping.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Yellow);
                        break;
                    }
                case 4:
                    {
                        textBox_fu_ping.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Red);
                        break;
                    }
            }
        }

        #endregion 设置界面
    
    #region 序号分配类
        /// <summary>
        /// Starts or ends number assignment. While it runs, the reset button is disabled.
        /// </summary>
        private void bt_xu_hao_fen_pei_Click(object sender, RoutedEventArgs e)
        {
            switch (bt_xu_hao_fen_pei.Content.ToString())
            {
                case "序号分配":
                    {
                        M_Timer_Flag = false;
                        // Window3.R_int is zeroed at start; on end it sets how many times the
                        // handler is called.
                        Window3.R_int = 0;
                        bt_fu_wei_xu_hao.IsEnabled = false;
                        bt_xu_hao_fen_pei.Content = "结束";
                        // The stored handler is cleared before UpdateDatagrid_person is added, so
                        // the subscription made here is the only one through MhandEvent.
                        Mhand_handler = null;                        
                        MhandEvent += new Mhand(UpdateDatagrid_person);
                        Send_.send_("xu_hao_fen_pei");
                        break;
                    }
                case "结束":
                    {
                        M_Timer_Flag = true;
                        bt_fu_wei_xu_hao.IsEnabled = true;
                        bt_xu_hao_fen_pei.Content = "序号分配";
                        
                        // Calls the handler once for each index from 0 to R_int − 1; for example
                        // R_int 3 gives calls with 0, 1 and 2. The handler is then cleared so a
                        // later end does not repeat them.
                        if (Mhand_handler != null)
                        {
                            for (int i = 0; i < Window3.R_int; i++)
                            {
                                Mhand_handler(i);
                            }
                        }
                        Mhand_handler = null;
                        Send_.send_("jie_su_xu_hao_fen_pei");
                        break;
                    }
            }
        }

        /// <summary>
        /// Clears every counter, every result table and the person list, sends the reset command,
        /// runs the progress bar, and then sends the end-of-reset command.
        /// </summary>
        private void bt_fu_wei_xu_hao_Click(object sender, RoutedEventArgs e)
        {
            Window3.per_sum_.Per_sum = 0;
            Window3.per_sum_.Per_in = 0;
            Window3.R_int = 0;
            hashtable_qiandao.Clear();
            hashtable_biaojue.Clear();
            hashtable_pingyi.Clear();
            hashtable_xuanju_piao.Clear();
            hashtable_pingfen.Clear();
            person.Clear();
            Send_.send_("fu_wei_xu_hao");
            // The delegate wraps Pro_FuWeiDanYuan.SetValue, so each Invoke below sets the bar's
            // Value property directly.
            UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(Pro_FuWeiDanYuan.SetValue);
            Dispatcher.BeginInvoke(new Action(() => Pro_FuWeiDanYuan.Visibility = Visibility.Visible));
            // Runs 101 steps, setting values 1 to 101, with a 5 ms sleep each, so the UI thread is
            // held for at least about half a second. Each Invoke waits until the dispatcher has
            // run the update at Background priority.
            for (double i = 0; i <= 100; i++)
            {
                Dispatcher.Invoke(updatePbDelegate,
                 System.Windows.Threading.DispatcherPriority.Background,
                 new object[] { System.Windows.Controls.Primitives.RangeBase.ValueProperty, Convert.ToDouble(i + 1) });
                Thread.Sleep(5);
            }
            Send_.send_("jie_su_fu_wei_xu_hao");
            Dispatcher.BeginInvoke(new Action(() => Pro_FuWeiDanYuan.Visibility = Visibility.Hidden));
            bt_fu_wei_xu_hao.Content = "复位成功";
            // Visi_Clock is started after the caption changes to "复位成功".
            Visi_Clock.Start();
        }
        #endregion

    #region 关闭数据保存
       
        /// <summary>
        /// On close, the last perList element in doc_per is replaced by a new one holding every
        /// person, the file is saved, and the process then exits whether or not saving succeeded.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            //下面开始保存    
            XElement item = null;
            try
            {
                IEnumerable<XElement> ew = from bw in doc_per.Descendants("perList") select bw;
                // The loop leaves item on the last perList found. If there is none, item stays
                // null, Remove throws, and the catch shows the exception text.
                foreach (XElement ie in ew)
                {
                    item = ie; // grab the last element
                }
                item.Remove();
                XElement perL = new XElement("perList");
                doc_per.Add(perL);
                char[] cs;
                foreach (human per in person)
                {
                    // Each field is checked for length first so that an empty string is never
                    // indexed.
                    if (per.Name.Length >= 1)
                    {
                        cs = per.Name.ToCharArray();
                        // Only a leading 0x08 character is handled: it becomes a space and Trim
                        // then removes it together with any other surrounding whitespace. For
                        // example "\bAbc " becomes "Abc". The same step is repeated for each of
                        // the twelve text fields below.
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Name = new string(cs).Trim();
                        }
                    }
                    if (per.Sex.Length >= 1)
                    {
                        cs = per.Sex.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Sex = new string(cs).Trim();
                        }
                    }
                    if (per.Party.Length >= 1)
                    {
                        cs = per.Party.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Party = new string(cs).Trim();
                        }
                    }
                    if (per.Sign.Length >= 1)
                    {
                        cs = per.Sign.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Sign = new string(cs).Trim();
                        }
                    }
                    if (per.Party_1.Length >= 1)
                    {
                        cs = per.Party_1.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Party_1 = new string(cs).Trim();
                        }
                    }
                    if (per.Party_2.Length >= 1)
                    {
                        cs = per.Party_2.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Party_2 = new string(cs).Trim();
                        }
                    }
                    if (per.Party_3.Length >= 1)
                    {
                        cs = per.Party_3.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Party_3 = new string(cs).Trim();
                        }
                    }
                    if (per.Party_4.Length >= 1)
                    {
                        cs = per.Party_4.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Party_4 = new string(cs).Trim();
                        }
                    }
                    if (per.Party_5.Length >= 1)
                    {
                        cs = per.Party_5.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Party_5 = new string(cs).Trim();
                        }
                    }
                    if (per.Party_6.Length >= 1)
                    {
                        cs = per.Party_6.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Party_6 = new string(cs).Trim();
                        }
                    }
                    if (per.Party_7.Length >= 1)
                    {
                        cs = per.Party_7.ToCharArray();
                        if (cs[0] == 0x08)
                        {
                            cs[0] = ' ';//Z字符替换成空
                            per.Party_7 = new string(cs).Trim();
                        }
                    }
                    // Writes twelve attributes per person under the new perList. The values are
                    // the cleaned strings, and the in-memory person objects keep the cleaned
                    // values too.
                    XElement item1 = new XElement("per_ID", new XAttribute("ID", per.Id),
                           new XAttribute("Name", per.Name), new XAttribute("Sex", per.Sex), new XAttribute("Party", per.Party),
                           new XAttribute("Party_1", per.Party_1), new XAttribute("Party_2", per.Party_2), new XAttribute("Party_3", per.Party_3),
                           new XAttribute("Party_4", per.Party_4), new XAttribute("Party_5", per.Party_5), new XAttribute("Party_6", per.Party_6), 
                           new XAttribute("Party_7", per.Party_7), new XAttribute("Sign", per.Sign));
                    perL.Add(item1);
                }
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");

            }
            catch (Exception ew)
            {
                // The full exception text is shown, and then Environment.Exit still runs.
                System.Windows.MessageBox.Show(ew.ToString());
            }
            Environment.Exit(0);
        }
        #endregion

        private void per_add_Click(object sender, RoutedEventArgs e)
        {
            // The new row has Id "0", so the int.Parse calls in the sign-in handlers succeed for
            // it, and empty strings that Window_Closed skips when cleaning.
            person.Add(new human()
            {
                Id = "0",
                Name = "",
                Sex = "",
                Party = "",                
                Sign = "未签到",
                Party_1 = "",
                Party_2 = "",
                Party_3 = "",
                Party_4 = "",
                Party_5 = "",
                Party_6 = "",
                Party_7 = "",
            });
        }
       //补签到
        private void bt_bu_qian_dao_Click(object sender, RoutedEventArgs e)
        {
            
            // Toggles make-up sign-in on its caption. The cast expects Content to be a string.
            switch ((string)bt_bu_qian_dao.Content)
            {
                case "补签到":
                    {
                        M_Timer_Flag = false;
                        Send_.send_("bu_qian_dao");
                        bt_bu_qian_dao.Content = "结束";
                        // Disables the main sign-in button while make-up sign-in runs;
                        // M_C_13_B1_Click does the reverse.
                        M_C_13_B1.IsEnabled = false;
                        break;
                    }
                case "结束":
                    {
                        M_Timer_Flag = true;
                        Send_.send_("jie_su_bu_qian_dao");
                        bt_bu_qian_dao.Content = "补签到";
                        M_C_13_B1.IsEnabled = true;

                        // Unlike the main sign-in start, make-up does not reset anyone's status,
                        // so this loop only adds "已签到" for entries now equal to 1 and never clears
                        // an earlier one.
                        foreach (human per in person)
                        {
                            object sign_state = hashtable_qiandao[int.Parse(per.Id)];
                            if (hashtable_qiandao.ContainsKey(int.Parse(per.Id)) && Convert.ToInt16(sign_state) == 1)
                            {
                                per.Sign = "已签到";
                            }
                        }
                        break;
                    }
            }
        }

        private void Name_new_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            
        }
        //修改密码文本更改
        private void TextBox_ol_TextChanged_1(object sender, TextChangedEventArgs e)
        {            
            // Editing the old password removes a success message left from the previous change.
            if (Tb_4.Text == "密码修改成功!")
            {
                Tb_4.Text = "*请输入新密码";
                Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
            }
          // Re-checks the old password on every keystroke: a match shows "正确", and otherwise the
          // prompt is restored in place of any earlier error.
          if (TextBox_ol.Text == Window3.PassWord_string)
            {
                Tb_2.Text = "正确";
                Tb_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));                              
            }
          else
          {
              Tb_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
              Tb_2.Text = "*请输入旧密码";
          }
        }
    }
}

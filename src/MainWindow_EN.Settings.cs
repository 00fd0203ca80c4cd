/*
 * Runs the English-language main window's session controls. One button starts and stops a grading
 * round. Start resets counters and result lists, sends the start commands and may run Win_Clock
 * from two time pickers. Stop sends "D_1" and appends hashtable_pingfen's scores under a timestamp
 * to doc_per, then saves Yu_hui_Ren_Yan.xml. Sign-in, make-up sign-in and number assignment follow
 * the same Start/Stop caption pattern, with M_Timer_Flag cleared while a round runs. Other
 * handlers store settings in Window3.M_ before sending a command, project results to Win2, check a
 * password change and write it to Pass.xml, and on close rewrite the perList element and exit.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.Win32;
using System.Linq;
using System.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Windows.Media.Imaging;
using System.Windows.Input;

namespace WpfApplication13
{
    public partial class MainWindow_EN : Window
    {
        /// <summary>
        /// Only one round may run at a time. If any of the other three round buttons shows "Stop",
        /// the click only shows a warning, whether it would start or stop this round. Otherwise the
        /// button's caption picks the branch, so the caption is the round's state and must match
        /// these case strings exactly.
        /// </summary>
        private void M_C1_8_Bt1_Click(object sender, RoutedEventArgs e)
        {
            if (M_C1_8_Bt1_Copy1.Content.ToString() == "Stop")
            {
                System.Windows.MessageBox.Show("election  has begun , please stop it.");
            }
            else
                if (M_C1_8_Bt1_Copy.Content.ToString() == "Stop")
                {
                    System.Windows.MessageBox.Show("comment  has begun , please stop it.");
                }
                else
                    if (M_C1_8_Bt1_Copy2.Content.ToString() == "Stop")
                    {
                        System.Windows.MessageBox.Show("voting  has begun , please stop it.");
                    }
                    else
                        switch (M_C1_8_Bt1.Content.ToString())
                        {
                            case "Start grade":
                                // Start: M_Timer_Flag is cleared for the round, auto_ picks the
                                // second display's page and texts, and M_T_5_B_FS3 is disabled
                                // until Stop.
                                M_Timer_Flag = false;
                                auto_();
                                isEnable_Radion();
                                M_T_5_B_FS3.IsEnabled = false;
                                // tabControl4 shows page 0 or page 1 depending on T_4_1. A null
                                // IsChecked gives an empty string and leaves the page as it is.
                                switch (T_4_1.IsChecked.ToString())
                                {
                                    case "False":
                                        tabControl4.SelectedIndex = 0;
                                        break;
                                    case "True":
                                        tabControl4.SelectedIndex = 1;
                                        break;
                                }
                                // The expected count is copied from Window3.per_sum_, and the
                                // received count restarts at 0.
                                per_pingfen_sum_.Per_sum = Window3.per_sum_.Per_sum;
                                per_pingfen_sum_.Per_in = 0;
                                // The selected indices of CB_s1 and CB_m1 become the count values
                                // directly; for example, index 30 and index 5 give Per_in 30 and
                                // Per_sum 5.
                                M_S.Per_in = CB_s1.SelectedIndex;
                                M_S.Per_sum = CB_m1.SelectedIndex;
                                M_C1_8_Bt1.Content = "Stop";
                                // Earlier scores are dropped here, so Stop records only this
                                // round's entries.
                                hashtable_pingfen.Clear();
                                pingfen_list.Clear();
                                // first_1 chooses between "D_0" and "D_2"; with first_1.IsChecked
                                // null, neither is sent. The 36 ms Sleep blocks the UI thread
                                // between that send and "Flag_Vol_EN".
                                if (first_1.IsChecked == false)
                                    Send_.send_("D_0");
                                else
                                    if (first_1.IsChecked == true)
                                        Send_.send_("D_2");
                                System.Threading.Thread.Sleep(36);
                                Send_.send_("Flag_Vol_EN");
                                // The seven biaojue counters restart at 0 for the new round.
                                biaojue.Per_1 = 0;
                                biaojue.Per_2 = 0;
                                biaojue.Per_3 = 0;
                                biaojue.Per_4 = 0;
                                biaojue.Per_5 = 0;
                                biaojue.Per_6 = 0;
                                biaojue.Per_7 = 0;
                                // With both pickers at index 0 the clock is not started, and the
                                // round lasts until Stop is clicked.
                                if (M_S.Per_sum != 0 || M_S.Per_in != 0)
                                    Win_Clock.Start();
                                M_clock_handler = null;
                                M_clock_int = 4;
                                M_clockEvent += Clock_event;
                                break;
                            case "Stop":
                                // Stop: M_Timer_Flag is set again, M_clock_handler is cleared,
                                // M_T_5_B_FS3 is re-enabled and the countdown is halted wherever
                                // it stands.
                                Enable_Radion();
                                M_Timer_Flag = true;
                                M_clock_handler = null;
                                tabControl4.SelectedIndex = 2;
                                M_T_5_B_FS3.IsEnabled = true;
                                Win_Clock.Stop();
                                tabControl4.SelectedIndex = 2;
                                M_C1_8_Bt1.Content = "Start grade";
                                Send_.send_("D_1");
                                // DateTime.Now.ToString() uses the current culture's format. The
                                // same string names both the row in pingfen_name_list and the XML
                                // group, which keeps the two matched.
                                string time = System.DateTime.Now.ToString();
                                // The name row is added before the try block, so if the XML step
                                // throws, the list shows a round that was not saved.
                                pingfen_name_list.Add(new biaojue_ { Name = time });
                                try
                                {
                                    // Single needs exactly one pingfen_list_xml element in
                                    // doc_per. None or several throws into the catch, and nothing
                                    // is saved.
                                    var pingfen_list_xml = (from ew in doc_per.Descendants("pingfen_list_xml") select ew).Single();
                                    // Each stop writes one timestamped group holding one entry for
                                    // every scorer in hashtable_pingfen.
                                    XElement Date_pingfen = new XElement("pingfen_shijian", new XAttribute("timer", time));
                                    pingfen_list_xml.Add(Date_pingfen);
                                    // Hashtable key order is not defined, so rows are not sorted
                                    // by key. Example: entries 3 → 85 and 7 → 90 give rows named
                                    // "3" and "7" with Per_1 85 and 90, plus pingfen_xml elements
                                    // with name 3 and score 85, and name 7 and score 90.
                                    foreach (var item in hashtable_pingfen.Keys)
                                    {
                                        pingfen_list.Add(new biaojue_ { Name = item.ToString(), Per_1 = Convert.ToInt32(hashtable_pingfen[item]) });//评分结论
                                        XElement pingfen1 = new XElement("pingfen_xml",
                                            new XAttribute("name", item.ToString()),//评分人的座位号
                                            new XAttribute("score", Convert.ToInt32(hashtable_pingfen[item])));//评分分数
                                        Date_pingfen.Add(pingfen1);
                                    }
                                    dataGrid_pingfen.ItemsSource = pingfen_list;
                                    // The whole doc_per document, earlier history included, is
                                    // written to Yu_hui_Ren_Yan.xml two folders above the
                                    // executable's folder.
                                    doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
                                }
                                catch (Exception eee)
                                {
                                    MessageBox.Show("Read and write data error!");
                                }
                                break;
                        }
        }

        /// <summary>
        /// Sign-in round: Id1 is set to 1 and Win2 is shown before the caption decides between
        /// start and stop.
        /// </summary>
        private void M_C_13_B1_Click(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 1;
            if (Win2.Visibility == Visibility.Hidden)
                Win2.Visibility = Visibility.Visible;
            switch ((string)M_C_13_B1.Content)
            {
                case "Start Sign In":
                    M_Timer_Flag = false;
                    // Start resets the received count to 0 and copies Per_sum into Per_sum_in.
                    Window3.per_sum_.Per_in = 0;
                    Window3.per_sum_.Per_sum_in = Window3.per_sum_.Per_sum;
                    // Every person's text goes back to "not sign in " (with a trailing space) and
                    // their entry goes back to 0. The indexer adds missing keys, so every listed
                    // ID gets an entry here, and people with the same ID share one. int.Parse
                    // throws on a non-numeric Id, and nothing here catches it.
                    foreach (human per in person)
                    {
                        per.Sign = "not sign in ";
                        hashtable_qiandao[int.Parse(per.Id)] = 0;
                    }
                    Send_.send_("qian_dao");
                    // Make-up sign-in stays disabled while this round runs; bt_bu_qian_dao_Click
                    // in turn disables this button during its own round.
                    bt_bu_qian_dao.IsEnabled = false;
                    M_C_13_B1.Content = "Stop";
                    break;
                case "Stop":
                    // Stop sends "jie_su_qian_dao" and re-enables make-up sign-in before people
                    // are marked from hashtable_qiandao.
                    M_Timer_Flag = true;
                    Send_.send_("jie_su_qian_dao");
                    bt_bu_qian_dao.IsEnabled = true;
                    M_C_13_B1.Content = "Start Sign In";
                    foreach (human per in person)
                    {
                        object sign_state = hashtable_qiandao[int.Parse(per.Id)];
                        // The indexer returns null for a missing key, so sign_state is read before the
                        // ContainsKey check without throwing; only a stored value of 1 marks the
                        // person as signed in. People never marked keep the "not sign in " text
                        // set at start.
                        if (hashtable_qiandao.ContainsKey(int.Parse(per.Id)) && Convert.ToInt16(sign_state) == 1)
                        {
                            per.Sign = "sign in";
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Puts the four result tab controls on page 1. Exceptions are swallowed, so earlier
        /// assignments stay if a later one throws.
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
            catch (Exception df_45_1) { }
        }

        /// <summary>
        /// Shows Win2 if it is hidden. For pages 4 to 7 it sets Id1 to the page number and hands
        /// over that page's results; other pages only show Win2.
        /// </summary>
        private void M_T_5_B_FS_Click(object sender, RoutedEventArgs e)
        {
            if (Win2.Visibility == Visibility.Hidden)
                Win2.Visibility = Visibility.Visible;
            switch (Tab_C_1.SelectedIndex)
            {
                case 4: SI_win2.Id1 = 4;
                    // Page 4 copies seven texts into Window2_EN.BdF. These are string snapshots,
                    // so later changes to the text blocks are not passed on until the button is
                    // clicked again.
                    Window2_EN.BdF.BiaoJue1 = this.Tb_ying_dao_renshu.Text;
                    Window2_EN.BdF.BiaoJue2 = this.Tb_shi_dao_renshu.Text;
                    Window2_EN.BdF.BiaoJue3 = this.tb_zan_cheng.Text;
                    Window2_EN.BdF.BiaoJue4 = this.tb_fan_dui.Text;
                    Window2_EN.BdF.BiaoJue5 = this.tb_qi_quan.Text;
                    Window2_EN.BdF.BiaoJue6 = this.tb_yi_an.Text;
                    Window2_EN.BdF.BiaoJue7 = this.tb_wei_an.Text;
                    break;
                case 5: SI_win2.Id1 = 5;
                    // Pages 5 and 7 pass the list objects themselves, so Win2's grids show the
                    // same collections that later rounds clear and refill.
                    Win2.dataGrid1.ItemsSource = xuanju_list;
                    break;
                case 6: SI_win2.Id1 = 6;
                    // Page 6 copies five text blocks and two strList cells into Win2's text
                    // fields.
                    Win2.str20.Text = Tb_manyi.Text;
                    Win2.str21.Text = Tb_jibenmanyi.Text;
                    Win2.str22.Text = Tb_bumanyi.Text;
                    Win2.str23.Text = TB_pingyi_yian.Text;
                    Win2.str24.Text = Tb_pingyi_weian.Text;
                    Win2.str25.Text = strList[2, 5];
                    Win2.str26.Text = strList[2, 6];
                    break;
                case 7: SI_win2.Id1 = 7;
                    Win2.dataGrid2.ItemsSource = pingfen_list;
                    break;
            }
        }

        private void TextBox_ol_GotFocus(object sender, RoutedEventArgs e)//输入旧密码
        {
        }

        /// <summary>
        /// Leaving the old-password box with a wrong value shows the error in red. A correct value
        /// leaves Tb_2 as it is.
        /// </summary>
        private void TextBox_ol_LostFocus(object sender, RoutedEventArgs e)
        {
            if (TextBox_ol.Text != Window3.PassWord_string)
            {
                Tb_2.Text = "error, please enter right password";
                Tb_2.Foreground = new SolidColorBrush(Colors.Red);
            }
        }

        private void TextBox_ol_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on every change of the confirmation box. Success needs four things: the
        /// confirmation equals the new password, the old-password box matches
        /// Window3.PassWord_string, the account name is not blank, and the new password is not
        /// empty. It then writes the trimmed name to Name and the new password to ID on the word
        /// element keyed "1" in Pass.xml. Otherwise the first failing check picks the message.
        /// </summary>
        private void PassWord_ok_PasswordChanged(object sender, RoutedEventArgs e)//二次确认密码
        {
            if (PassWord_ok.Password == passWord_new.Password && TextBox_ol.Text == Window3.PassWord_string && Name_new.Text.Trim() != "" && passWord_new.Password != "")
            {
                // Tb_4_keep is set before the box is cleared because clearing raises this handler
                // again. In that second call the confirmation is empty, its length is shorter and
                // Tb_4 reads "OK!", so the call only resets Tb_4_keep and "OK!" stays.
                Tb_4_keep = true;
                Tb_4.Text = "OK!";
                this.Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));
                PassWord_ok.Password = "";
                // Single needs exactly one word element with key "1"; otherwise it throws, and
                // nothing here catches it.
                XElement doc_PassWord = XElement.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Pass.xml");
                var ql_PassWord = (from db in doc_PassWord.Descendants("word") where db.Attribute("key").Value == "1" select db).Single();
                ql_PassWord.SetAttributeValue("Name", Name_new.Text.Trim());
                ql_PassWord.SetAttributeValue("ID", passWord_new.Password);
                doc_PassWord.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Pass.xml");
            }
            else
                if (Name_new.Text.Trim() == "")
                {
                    Tb_1.Text = "error, please enter account";
                    Tb_1.Foreground = new SolidColorBrush(Colors.Red);
                    PassWord_ok.Password = "";
                }
                else
                    if (TextBox_ol.Text != Window3.PassWord_string)
                    {
                        Tb_2.Text = "error, please enter right password";
                        Tb_2.Foreground = new SolidColorBrush(Colors.Red);
                        PassWord_ok.Password = "";
                    }
                    else
                        if (passWord_new.Password == "")
                        {
                            Tb_3.Text = "error, please enter  password";
                            Tb_3.Foreground = new SolidColorBrush(Colors.Red);
                            PassWord_ok.Password = "";
                            PassWord_ok.Password = "";
                        }
                    else
                        if (PassWord_ok.Password!=passWord_new.Password)
                        {
                            // Equal lengths mean a finished but different entry. The error is
                            // shown and the box is cleared, with the same Tb_4_keep guard, so the
                            // re-entrant call keeps the message.
                            if (passWord_new.Password.Length == PassWord_ok.Password.Length)
                            {
                                Tb_4_keep = true;
                                Tb_4.Text = "error,The two passwords differ. ";
                                Tb_4.Foreground = new SolidColorBrush(Colors.Red);
                                PassWord_ok.Password = "";
                            }
                            else
                        if (passWord_new.Password.Length < PassWord_ok.Password.Length)
                        {
                            // A confirmation longer than the new password shows the error without
                            // clearing the box.
                            Tb_4_keep = true;
                            Tb_4.Foreground = new SolidColorBrush(Colors.Red);
                            Tb_4.Text = "error,The two passwords differ. ";
                        }
                        else
                        if (passWord_new.Password.Length > PassWord_ok.Password.Length && (Tb_4.Text == "OK!" || Tb_4.Text == "error,The two passwords differ. "))
                        {
                            // On the re-entry after a clear, Tb_4_keep is true and is only reset,
                            // which keeps the message. On a later keystroke it is false, and the
                            // prompt returns. Example: new "abcd" with confirmation "abce" shows
                            // the error and clears the box; typing "a" afterwards brings the
                            // prompt back.
                            if (Tb_4_keep == false)
                            {
                                Tb_4.Text = "* please enter new password";
                                this.Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
                            }
                            else
                                if (Tb_4_keep == true)
                                    Tb_4_keep = false;
                        }
                        else
                            if (passWord_new.Password.Length > PassWord_ok.Password.Length && Tb_4.Text != "OK!")
                            {
                                // A shorter confirmation with any other Tb_4 text shows the prompt
                                // and clears Tb_4_keep.
                                Tb_4.Text = "* please enter new password";
                                this.Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
                                Tb_4_keep = false;
                            }
                        }
        }

        /// <summary>
        /// Each mode button stores its own Id_Mode_1 value in Window3.M_ and then sends "模式人数", so
        /// the fields are already updated when the send is called.
        /// </summary>
        private void xian_jin_xian_chu_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 0x20;
            Send_.send_("模式人数");
        }

        private void xian_zhi_fa_yan_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 0x40;
            Send_.send_("模式人数");
        }

        private void zi_you_tao_lun_Click(object sender, RoutedEventArgs e)
        {
            // Send_.send_ runs while Id_Mode_2 is 0xff; afterwards Id_Mode_2 is left at 6.
            Window3.M_.Id_Mode_1 = 0x50;
            Window3.M_.Id_Mode_2 = 0xff;
            Send_.send_("模式人数");
            Window3.M_.Id_Mode_2 = 6;
        }

        private void zhu_xi_zhuan_yong_Click(object sender, RoutedEventArgs e)
        {
            // Id_Mode_2 is 0 during this send and 1 afterwards.
            Window3.M_.Id_Mode_1 = 0x10;
            Window3.M_.Id_Mode_2 = 0;
            Send_.send_("模式人数");
            Window3.M_.Id_Mode_2 = 1;
        }

        private void hou_jin_xian_chu_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 0x30;
            Send_.send_("模式人数");
        }

        private void ya_dao_lun_ti_Click(object sender, RoutedEventArgs e)
        {
            // Sets Id_Mode_2 to 1 before sending. The 0x20, 0x40, 0x30 and 0x70 buttons leave
            // Id_Mode_2 as it was.
            Window3.M_.Id_Mode_1 = 0x60;
            Window3.M_.Id_Mode_2 = 1;
            Send_.send_("模式人数");
        }

        private void shen_qing_fa_yan_Click(object sender, RoutedEventArgs e)
        {
            Window3.M_.Id_Mode_1 = 0x70;
            Send_.send_("模式人数");
        }

        private void Per_1_Click(object sender, RoutedEventArgs e)
        {
            // Per_1 to Per_6 send the same command after changing only Id_Mode_2, to 1 through 6;
            // Id_Mode_1 keeps whichever mode was chosen last.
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
        /// Preview events tunnel down from the window, so this handler sees every mouse move over
        /// the window even when a child handles it. Stopping timer1 drops its pending tick.
        /// Stopping and restarting timer2 restarts its full interval, so mouse movement keeps
        /// postponing the timer pair.
        /// </summary>
        private void Window_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Win1_timer1.Stop();//定时器1 暂停
            Win1_timer2.Stop();//定时器2 暂停
            Win1_timer2.Start();//定时器2 重新开始
        }

        /// <summary>
        /// Runs when the mouse button is released on the slider, so dragging sends nothing until
        /// release. The cast truncates the value; for example, 12.7 becomes 12.
        /// </summary>
        private void Slider_1_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            Window3.M_.Id_Mode_3 = (int)Slider_1.Value;
            Send_.send_("shu_ru_yin_liang");
        }

        /// <summary>
        /// Does the same for Slider_2, with Id_Mode_4 and "shu_chu_yin_liang".
        /// </summary>
        private void Slider_2_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            Window3.M_.Id_Mode_4 = (int)Slider_2.Value;
            Send_.send_("shu_chu_yin_liang");
        }

        //设置是否播放语音提示的方式
        private void CB_dian_hua_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Only stores the index; nothing is sent here.
            Window3.M_.Id_Mode_5 = CB_dian_hua.SelectedIndex;
        }

        //设置求即的协议
        private void CB_qiu_ji_xie_yi_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Indices 0, 1 and 2 map to 16, 32 and 48. Any other index, such as -1 with nothing
            // selected, keeps the previous value. The send happens in bt_qiu_ji_xie_yi_Click.
            switch (CB_qiu_ji_xie_yi.SelectedIndex)
            {
                case 0:
                    Window3.M_.Id_Mode_6 = 16; break;
                case 1:
                    Window3.M_.Id_Mode_6 = 32; break;
                case 2:
                    Window3.M_.Id_Mode_6 = 48; break;
            }
        }

        private void bt_qiu_ji_xie_yi_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("qiu_ji_xie_yi");
        }

        private void CB_qiu_ji_hao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The copy list is moved to the same index whenever this list's selection changes.
            Window3.M_.Id_Mode_7 = CB_qiu_ji_hao.SelectedIndex;
            CB_qiu_ji_hao_Copy.SelectedIndex = CB_qiu_ji_hao.SelectedIndex;
        }

        private void cb_yu_she_dian_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Does the same for the preset list and its copy, with the index stored in Id_Mode_8.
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

        private void bt_bei_jing_xuan_ze_Click(object sender, RoutedEventArgs e)
        {
            // The text before '|' is what the dialog shows; the part after it lists the patterns,
            // separated by ';'.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "*.jpg,*.png,*.jpeg,*.bmp,*.gif,*.tiff|*.jpg;*.png;*.jpeg;*.bmp;*.gif;*.tiff";
            // ShowDialog returns bool?, so comparing with true treats both a cancel (false) and
            // null as no choice.
            if (dialog.ShowDialog() == true)
            {
                try
                {
                    // A file that fails to load as an image throws in this block and only shows
                    // the message box; the old background stays.
                    textBox_fu_ping.Background = new ImageBrush
                    {
                        ImageSource = new BitmapImage(new Uri(dialog.FileName))
                    };
                }
                catch (Exception)
                {
                    MessageBox.Show("请选择真确的背景图片！");
                }
            }
        }

        private void bt_zi_ti_da_xiao_Click(object sender, RoutedEventArgs e)
        {
            // The selected index is offset by 6; for example, index 6 gives size 12. With nothing
            // selected, the index is -1 and the size becomes 5.
            textBox_fu_ping.FontSize = cb_zi_ti_da_xiao.SelectedIndex + 6;
        }

        private void cb_zi_ti_da_xiao_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void bt_zi_ti_yan_se_Click(object sender, RoutedEventArgs e)
        {
            // Indices 0 to 4 pick black, white, green, yellow and red; any other index leaves the
            // color unchanged.
            switch (Cb_zi_ti_yan_se.SelectedIndex)
            {
                case 0:
                    textBox_fu_ping.Foreground = new SolidColorBrush(Colors.Black);
                    break;
                case 1:
                    textBox_fu_ping.Foreground = new SolidColorBrush(Colors.White);
                    break;
                case 2:
                    textBox_fu_ping.Foreground = new SolidColorBrush(Colors.Green);
                    break;
                case 3:
                    textBox_fu_ping.Foreground = new SolidColorBrush(Colors.Yellow);
                    break;
                case 4:
                    textBox_fu_ping.Foreground = new SolidColorBrush(Colors.Red);
                    break;
            }
        }

        private void bt_xu_hao_fen_pei_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Number assignment switches on the caption. Start clears Window3.R_int and
                // disables reset until Stop. Any exception is swallowed, so steps after a throw
                // are skipped silently.
                switch ((string)bt_xu_hao_fen_pei.Content)
                {
                    case "Number assigned":
                        M_Timer_Flag = false;
                        Window3.R_int = 0;
                        bt_fu_wei_xu_hao.IsEnabled = false;
                        bt_xu_hao_fen_pei.Content = "Stop";
                        // Clearing Mhand_handler before subscribing drops handlers left from an earlier
                        // assignment round, so Stop only replays this round's updates.
                        Mhand_handler = null;
                        MhandEvent += UpdateDatagrid_person;
                        Send_.send_("xu_hao_fen_pei");
                        break;
                    case "Stop":
                        M_Timer_Flag = true;
                        bt_fu_wei_xu_hao.IsEnabled = true;
                        bt_xu_hao_fen_pei.Content = "Number assigned";
                        if (Mhand_handler != null)
                        {
                            // Stop calls the handlers in Mhand_handler once for each index from 0
                            // to R_int - 1 (R_int 3 gives calls with 0, 1 and 2), then clears
                            // them.
                            for (int i = 0; i < Window3.R_int; i++)
                            {
                                Mhand_handler.Invoke(i);
                            }
                            Mhand_handler = null;
                        }
                        Send_.send_("jie_su_xu_hao_fen_pei");
                        break;
                }
            }
            catch (Exception eee) { }
        }

        /// <summary>
        /// Resets everything tied to the current roster: the counts, the assignment counter, all
        /// five result hashtables and the person list. It then sends "fu_wei_xu_hao", plays a short
        /// progress animation, sends "jie_su_fu_wei_xu_hao", labels the button "OK" and starts
        /// Visi_Clock.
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
            // Clearing person empties every grid bound to it. The roster on disk changes only when
            // Window_Closed saves.
            person.Clear();
            Send_.send_("fu_wei_xu_hao");
            // The delegate wraps Pro_FuWeiDanYuan.SetValue so each step can set
            // ProgressBar.ValueProperty through the Dispatcher.
            UpdateProgressBarDelegate updatePbDelegate = new UpdateProgressBarDelegate(Pro_FuWeiDanYuan.SetValue);
            // BeginInvoke queues the show at Normal priority. The Background-priority Invoke calls
            // below process higher-priority work first, so the bar becomes visible before it
            // fills.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                Pro_FuWeiDanYuan.Visibility = Visibility.Visible;
            }));
            // Invoke at Background priority from the UI thread lets queued layout and rendering
            // run before each step, so the bar repaints inside this loop. The values run from 1 to
            // 101, and 101 steps with a 5 ms Sleep block the window for at least half a second.
            for (int i = 0; i <= 100; i++)
            {
                this.Dispatcher.Invoke(updatePbDelegate, System.Windows.Threading.DispatcherPriority.Background, new object[] { ProgressBar.ValueProperty, Convert.ToDouble(i + 1) });
                System.Threading.Thread.Sleep(5);
            }
            Send_.send_("jie_su_fu_wei_xu_hao");
            // The hide is queued rather than done at once, and it is queued after the final send.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                Pro_FuWeiDanYuan.Visibility = Visibility.Hidden;
            }));
            bt_fu_wei_xu_hao.Content = "OK";
            Visi_Clock.Start();
        }

        /// <summary>
        /// Replaces the last perList element in doc_per with one built from the current person list
        /// and saves Yu_hui_Ren_Yan.xml. The process ends afterwards even when saving throws.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            XElement old_perList = null;
            try
            {
                IEnumerable<XElement> perLists = from ew in doc_per.Descendants("perList") select ew;
                foreach (var item in perLists)
                {
                    old_perList = item;
                }
                // The loop keeps only the last "perList" element; with none, old_perList stays null and
                // Remove throws, so the catch shows the error and the list is not saved, though
                // the process still exits below.
                old_perList.Remove();
                // The new perList is added at the end of doc_per, so after a save it is the last
                // perList, the one the next close replaces.
                XElement perList = new XElement("perList");
                doc_per.Add(perList);
                foreach (human person_1 in person)
                {
                    // Each of the eleven text fields gets the same cleanup: a first character with
                    // code 8 becomes a space, and Trim then removes it, since Trim removes only
                    // whitespace. In that case Trim also strips any other surrounding whitespace.
                    // Only the first character is checked, so with two leading code-8 characters
                    // the second one stays. A null field throws on Length, and the list is not
                    // saved.
                    if (person_1.Name.Length >= 1)
                    {
                        char[] chars = person_1.Name.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Name = new string(chars).Trim();
                        }
                    }
                    if (person_1.Sex.Length >= 1)
                    {
                        char[] chars = person_1.Sex.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Sex = new string(chars).Trim();
                        }
                    }
                    if (person_1.Party.Length >= 1)
                    {
                        char[] chars = person_1.Party.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party = new string(chars).Trim();
                        }
                    }
                    if (person_1.Sign.Length >= 1)
                    {
                        char[] chars = person_1.Sign.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Sign = new string(chars).Trim();
                        }
                    }
                    if (person_1.Party_1.Length >= 1)
                    {
                        char[] chars = person_1.Party_1.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_1 = new string(chars).Trim();
                        }
                    }
                    if (person_1.Party_2.Length >= 1)
                    {
                        char[] chars = person_1.Party_2.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_2 = new string(chars).Trim();
                        }
                    }
                    if (person_1.Party_3.Length >= 1)
                    {
                        char[] chars = person_1.Party_3.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_3 = new string(chars).Trim();
                        }
                    }
                    if (person_1.Party_4.Length >= 1)
                    {
                        char[] chars = person_1.Party_4.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_4 = new string(chars).Trim();
                        }
                    }
                    if (person_1.Party_5.Length >= 1)
                    {
                        char[] chars = person_1.Party_5.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_5 = new string(chars).Trim();
                        }
                    }
                    if (person_1.Party_6.Length >= 1)
                    {
                        char[] chars = person_1.Party_6.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_6 = new string(chars).Trim();
                        }
                    }
                    if (person_1.Party_7.Length >= 1)
                    {
                        char[] chars = person_1.Party_7.ToCharArray();
                        if (chars[0] == 8)
                        {
                            chars[0] = ' ';
                            person_1.Party_7 = new string(chars).Trim();
                        }
                    }
                    // Id is written as it stands, without that cleanup. The attributes are saved
                    // in the order they are added here.
                    XElement person_id = new XElement("per_ID", new XAttribute("ID", person_1.Id),
                            new XAttribute("Name", person_1.Name),
                            new XAttribute("Sex", person_1.Sex),
                            new XAttribute("Party", person_1.Party),

                            new XAttribute("Party_1", person_1.Party_1),
                            new XAttribute("Party_2", person_1.Party_2),
                            new XAttribute("Party_3", person_1.Party_3),
                            new XAttribute("Party_4", person_1.Party_4),
                            new XAttribute("Party_5", person_1.Party_5),
                            new XAttribute("Party_6", person_1.Party_6),
                            new XAttribute("Party_7", person_1.Party_7),
                            new XAttribute("Sign", person_1.Sign)
                            );

                    perList.Add(person_id);
                }
                doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
            }
            catch (Exception ee)
            {
                // Shows the full exception text; the process still exits below.
                System.Windows.MessageBox.Show(ee.ToString());
            }
            System.Environment.Exit(0);
        }

        private void per_add_Click(object sender, RoutedEventArgs e)
        {
            // The new row has Id "0", empty fields and the "未签到" sign text, whatever the window's
            // language. At the next sign-in start it gets key 0 in hashtable_qiandao, which it
            // shares with any other rows still at ID 0.
            person.Add(new human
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

        private void bt_bu_qian_dao_Click(object sender, RoutedEventArgs e)
        {
            // Make-up sign-in: start sends "bu_qian_dao" without resetting anyone's status and
            // disables the normal sign-in button until Stop.
            switch ((string)bt_bu_qian_dao.Content)
            {
                case "MakeUp Sign In":
                    M_Timer_Flag = false;
                    Send_.send_("bu_qian_dao");
                    bt_bu_qian_dao.Content = "Stop";
                    M_C_13_B1.IsEnabled = false;
                    break;
                case "Stop":
                    M_Timer_Flag = true;
                    Send_.send_("jie_su_bu_qian_dao");
                    bt_bu_qian_dao.Content = "MakeUp Sign In";
                    M_C_13_B1.IsEnabled = true;
                    foreach (human per in person)
                    {
                        // Unlike the normal sign-in, this round reset no statuses at its start, so
                        // people already signed in stay signed in.
                        object sign_state = hashtable_qiandao[int.Parse(per.Id)];
                        if (hashtable_qiandao.ContainsKey(int.Parse(per.Id)) && Convert.ToInt16(sign_state) == 1)
                        {
                            per.Sign = "sign in";
                        }
                    }
                    break;
            }
        }

        private void Name_new_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        /// <summary>
        /// As the old-password box changes, an earlier "OK!" on the confirmation is replaced by the
        /// prompt. Tb_2 shows "OK" in the success color only while the box matches
        /// Window3.PassWord_string.
        /// </summary>
        private void TextBox_ol_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            if (Tb_4.Text == "OK!")
            {
                Tb_4.Text = "* please enter new password";
                this.Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
            };
            if (TextBox_ol.Text == Window3.PassWord_string)
            {
                Tb_2.Text = "OK";
                this.Tb_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));
            }
            else
            {
                Tb_2.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
                Tb_2.Text = "* 请输入旧密码";
            }
        }
    }
}

/*
 * Runs the window's vote, election and evaluation sessions, plus the new-account dialog's field
 * checks and the direction and save buttons that send commands through Send_. Each session
 * button's caption is its state. The start branch sets the caption to "结束", locks the option
 * controls, clears that session's answer table, sends the mode command and then "Flag_Vol", and
 * may start Win_Clock. The end branch reverses this and tallies the answer table, which this code
 * only clears and reads. It then fills biaojue, strList and the text blocks, adds a history entry,
 * appends a node to doc_per and saves the file. Only one session can run at a time, because each
 * handler first checks the other buttons' captions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Net.Sockets;
using System.Threading;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Xml.Linq;
using System.Collections;
using System.Printing;

#pragma warning disable 1591

namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        //密码修改弹框密码框验证
        private void passWord_new_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // A password counts as entered once it has any character, spaces included, because
            // unlike the account box it is not trimmed. When filled, Tb_3 shows "正确" in opaque
            // green. When empty, it shows the prompt again in opaque grey-blue.
            if (passWord_new.Password != "")
            {
                Tb_3.Text = "正确";
                Tb_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));
            }
            else if (passWord_new.Password == "")
            {
                Tb_3.Text = "*请输入新密码";
                Tb_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
            }
            // Tb_4 is reset on every change, whatever the branch above did. So a message such as
            // "密码修改成功!" from an earlier change disappears as soon as the new password is edited.
            Tb_4.Text = "*请输入新密码";
            Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
        }
        //密码修改弹框账号框验证
        private void Name_new_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            // Trim means an account made only of spaces counts as empty, so Tb_1 goes back to its
            // prompt.
            if (Name_new.Text.Trim() != "")
            {
                Tb_1.Text = "正确";
                Tb_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));
                // Only the success message is cleared here. Any other text in Tb_4 is left as it
                // is when the account changes.
                if (Tb_4.Text == "密码修改成功!")
                {   
                    Tb_4.Text = "*请输入新密码";
                    Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
                }
            }
            else
            {
                // When the account is emptied, Tb_1 shows its prompt again and Tb_4 is not
                // touched.
                Tb_1.Text = "*请输入新账号";
                Tb_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
            }
        }
        //老密码加载失焦判断
        private void PassWord_ok_LostFocus(object sender, RoutedEventArgs e)
        {
        }

        //判断方向键的状态
        private void isEnable_Radion()
        {
            // Disables all eight first_/last_ option controls, in four pairs, so they cannot be
            // changed while a session runs. Every start branch calls this before the session's
            // commands are sent.
            first_1.IsEnabled = false;
            last_1.IsEnabled = false;

            first_2.IsEnabled = false;
            last_2.IsEnabled = false;

            first_3.IsEnabled = false;
            last_3.IsEnabled = false;

            first_4.IsEnabled = false;
            last_4.IsEnabled = false;
        }
        /// <summary>
        /// Exact inverse of isEnable_Radion, enabling the same eight controls. Each end branch
        /// calls it first, so the options are free again before the tally and the save, even if the
        /// save then fails.
        /// </summary>
        private void Enable_Radion()
        {
            first_1.IsEnabled = true;
            last_1.IsEnabled = true;

            first_2.IsEnabled = true;
            last_2.IsEnabled = true;

            first_3.IsEnabled = true;
            last_3.IsEnabled = true;

            first_4.IsEnabled = true;
            last_4.IsEnabled = true;
        }
        //表决开始/结束
        private void M_C1_8_Bt1_Copy2_Click(object sender, RoutedEventArgs e)
        {
                // A vote may start or end only while the election, evaluation and score buttons
                // all show a caption other than "结束". Otherwise a message names the running
                // session and nothing else changes, not even this button's caption.
                if (M_C1_8_Bt1_Copy1.Content.ToString() == "结束")
                {
                    MessageBox.Show("选举已开始，请先结束选举！");
                }
                else
                {
                    if (M_C1_8_Bt1_Copy.Content.ToString() == "结束")
                    {
                        MessageBox.Show("评议已开始，请先结束评议！");
                    }
                    else
                    {
                        if (M_C1_8_Bt1.Content.ToString() == "结束")
                        {
                            MessageBox.Show("评分已开始，请先结束评分！");
                        }
                        else
                        {
                            // Dispatches on this button's own caption. The start caption opens a
                            // vote, "结束" closes it, and any other caption falls to default and
                            // does nothing.
                            switch (M_C1_8_Bt1_Copy2.Content.ToString())
                            {
                                case "开始表决":
                                    // M_Timer_Flag is set false here and true again in the end
                                    // branch, so it stays false for exactly as long as this
                                    // caption reads "结束".
                                    M_Timer_Flag = false;
                                    auto_();
                                    isEnable_Radion();
                                    // M_T_5_B_FS stays disabled for the whole vote and is enabled
                                    // again in the end branch.
                                    M_T_5_B_FS.IsEnabled = false;

                                    // IsChecked is a nullable bool, so its text is "True", "False"
                                    // or empty. In the empty, indeterminate case no case matches
                                    // and tabControl1 keeps its current tab.
                                    switch (T_4_1.IsChecked.ToString())
                                    {
                                        case "False":
                                            tabControl1.SelectedIndex = 0;
                                            break;
                                        case "True":
                                            tabControl1.SelectedIndex = 1;
                                            break;
                                    }

                                    // The vote's own totals take the current
                                    // Window3.per_sum_.Per_sum, and Per_in starts again at 0.
                                    per_biaojue_sum_.Per_sum = Window3.per_sum_.Per_sum;
                                    per_biaojue_sum_.Per_in = 0;

                                    // The combo boxes' selected indexes, not their texts, decide
                                    // whether the countdown starts below. An index of -1, meaning
                                    // nothing is selected, counts as nonzero.
                                    M_S.Per_in = CB_s1.SelectedIndex;
                                    M_S.Per_sum = CB_m1.SelectedIndex;

                                    // Changing the caption here is what makes the election,
                                    // evaluation and score handlers refuse to start until this
                                    // vote ends.
                                    M_C1_8_Bt1_Copy2.Content = "结束";

                                    // Emptying the table means the end branch counts only answers
                                    // recorded during this vote. Without it, terminals from an
                                    // earlier vote would be counted again.
                                    hashtable_biaojue.Clear();

                                    // The first-press option (first_1) chooses which start command
                                    // is sent, "A_0" or "A_2". Both put the terminals into vote mode.
                                    if (first_1.IsChecked == false)
                                        Send_.send_("A_0");// 发送A_0 通知下位机进入表决模式
                                    else if (first_1.IsChecked == true)
                                        Send_.send_("A_2");

                                    // The UI thread pauses 36 ms between the mode command and
                                    // "Flag_Vol", so the two sends do not follow each other at
                                    // once. The window does not respond during that pause.
                                    System.Threading.Thread.Sleep(36);
                                    Send_.send_("Flag_Vol");
                                    // biaojue is one tally object shared by the vote and the
                                    // evaluation, and every start branch zeroes it. The end branch
                                    // only adds to Per_1 to Per_4, so without this reset a new
                                    // vote would include the previous session's counts.
                                    biaojue.Per_1 = 0;
                                    biaojue.Per_2 = 0;
                                    biaojue.Per_3 = 0;
                                    biaojue.Per_4 = 0;
                                    biaojue.Per_5 = 0;
                                    biaojue.Per_6 = 0;
                                    biaojue.Per_7 = 0;

                                    // The countdown starts if either index is nonzero. With both
                                    // combo boxes at index 0, the vote runs with no clock and ends
                                    // only when this button is pressed again.
                                    if (M_S.Per_sum != 0 || M_S.Per_in != 0)
                                    {
                                        Win_Clock.Start();
                                    }
                                    M_clock_handler = null;
                                    // M_clock_int tells Clock_event which session is running: 1
                                    // for vote, 2 for election, 3 for evaluation, 4 for score.
                                    M_clock_int = 1;

                                    // This is the last start step, taken after M_clock_handler is
                                    // cleared and M_clock_int holds 1, so Clock_event is
                                    // subscribed with the session number already set.
                                    M_clockEvent += new M_clock(Clock_event);
                                    break;

                                case "结束":
                                    // Ending unlocks the options, lets the status query run again
                                    // and stops the countdown before the tally, so the clock cannot
                                    // act on a finished session.
                                    Enable_Radion();
                                    M_Timer_Flag = true;
                                    M_clock_handler = null;
                                    M_T_5_B_FS.IsEnabled = true;
                                    tabControl1.SelectedIndex = 2;
                                    Win_Clock.Stop();
                                    // textBlock7 and textBlock8 take the combo boxes' texts, not
                                    // their indexes, as they read when the vote ends.
                                    textBlock7.Text = CB_m1.Text;
                                    textBlock8.Text = CB_s1.Text;
                                    tabControl1.SelectedIndex = 2;
                                    // The start caption is restored before the tally. That lets
                                    // other sessions start once this handler returns, even if the
                                    // save below fails.
                                    M_C1_8_Bt1_Copy2.Content = "开始表决";
                                    Send_.send_("A_1");// 发送A_1 通知下位机暂不接受表决信息

                                    foreach (var item in hashtable_biaojue.Keys)
                                    {
                                        // Each key in hashtable_biaojue appears once, so each terminal
                                        // counts once, with its last answer. Answer 1 counts as
                                        // abstain (Per_1), 2 as against (Per_2) and 3 as for
                                        // (Per_3). Each of these also adds to Per_4, the number
                                        // who voted. Any other value is ignored, so it counts as
                                        // not voted.
                                        switch (Convert.ToInt32(hashtable_biaojue[item]))
                                        {
                                            case 1:
                                                biaojue.Per_1 += 1;
                                                biaojue.Per_4 += 1;
                                                break;
                                            case 2:
                                                biaojue.Per_2 += 1;
                                                biaojue.Per_4 += 1;
                                                break;
                                            case 3:
                                                biaojue.Per_3 += 1;
                                                biaojue.Per_4 += 1;
                                                break;
                                            default:
                                                break;
                                        }
                                        //记录总共已表决人数
                                    }
                                    //保存数据
                                    biaojue.Per_5 = Window3.per_sum_.Per_sum - biaojue.Per_4;//未表决人数就是总共位置人数减去总共已表决人数
                                    biaojue.Per_6 = Window3.per_sum_.Per_sum;//总共发言人数
                                    biaojue.Per_7 = Window3.per_sum_.Per_in; //当前发言人数
                                    // Percentages are taken against the Window3 total, not against
                                    // the number who voted. Each ratio is rounded to two decimals
                                    // before it is scaled. Example: 5 for out of 20 gives 0.25,
                                    // times 100 is 25, so Pct_1 is "25%". Math.Round rounds a
                                    // midpoint to the even digit.
                                    if (Window3.per_sum_.Per_sum != 0)
                                    {
                                        biaojue.Pct_1 = (Math.Round((double)biaojue.Per_3 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //赞成的百分比
                                        biaojue.Pct_2 = (Math.Round((double)biaojue.Per_2 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //反对的百分比
                                        biaojue.Pct_3 = (Math.Round((double)biaojue.Per_1 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //弃权的百分比
                                        biaojue.Pct_4 = (Math.Round((double)biaojue.Per_4 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //已表决
                                        biaojue.Pct_5 = (Math.Round((double)biaojue.Per_5 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //未表决
                                    }
                                    else
                                    {
                                        // With a total of zero, every percentage is "0%". This
                                        // avoids a division by zero, and the counts are still
                                        // kept.
                                        biaojue.Pct_1 = "0%";
                                        biaojue.Pct_2 = "0%";
                                        biaojue.Pct_3 = "0%";
                                        biaojue.Pct_4 = "0%";
                                        biaojue.Pct_5 = "0%";
                                    }
                                    // The motion passes only when the for count is above the
                                    // against count. A tie gives "未通过".
                                    if (biaojue.Per_2 < biaojue.Per_3)
                                    {
                                        biaojue.Name_zt = "通过";
                                    }
                                    else
                                    {
                                        biaojue.Name_zt = "未通过";
                                    }
                                    // Row 0 of strList holds the vote result: totals in columns 0
                                    // and 1, counts in columns 2 to 6 and percentages in columns 7
                                    // to 11. The evaluation's row 2 puts its totals after the
                                    // counts instead, so anything reading strList must use the
                                    // layout of that row.
                                    strList[0, 0] = biaojue.Per_6.ToString();
                                    strList[0, 1] = biaojue.Per_7.ToString();
                                    strList[0, 2] = biaojue.Per_3.ToString();//投赞成票人数
                                    strList[0, 3] = biaojue.Per_2.ToString();//投反对票人数
                                    strList[0, 4] = biaojue.Per_1.ToString();//投弃权票人数
                                    strList[0, 5] = biaojue.Per_4.ToString();//已表决人数
                                    //未表决
                                    strList[0, 6] = biaojue.Per_5.ToString();

                                    strList[0, 7] = biaojue.Pct_1;//赞成比例
                                    strList[0, 8] = biaojue.Pct_2;//反对比例
                                    strList[0, 9] = biaojue.Pct_3;//弃权比例
                                    strList[0, 10] = biaojue.Pct_4;//已表决
                                    strList[0, 11] = biaojue.Pct_5;//未表决

                                    // The summary text blocks show counts only. The percentages go
                                    // only to strList.
                                    tb_zan_cheng.Text = biaojue.Per_3.ToString();
                                    tb_fan_dui.Text = biaojue.Per_2.ToString();
                                    tb_qi_quan.Text = biaojue.Per_1.ToString();
                                    tb_yi_an.Text = biaojue.Per_4.ToString();
                                    tb_wei_an.Text = biaojue.Per_5.ToString();
                                    // One timestamp string names both the history entry and the
                                    // XML node, so the two can be matched. DateTime.Now.ToString()
                                    // follows the current culture and gives whole seconds.
                                    string B_date = DateTime.Now.ToString();
                                    // The history entry takes the counters and the pass result as
                                    // they stand now. It does not take the percentages.
                                    biaojue_list.Add(new biaojue_
                                    {
                                        Name = B_date,
                                        Name_zt = biaojue.Name_zt,
                                        Per_1 = biaojue.Per_1,
                                        Per_2 = biaojue.Per_2,
                                        Per_3 = biaojue.Per_3,
                                        Per_4 = biaojue.Per_4,
                                        Per_5 = biaojue.Per_5,
                                        Per_6 = biaojue.Per_6,
                                        Per_7 = biaojue.Per_7,

                                    });

                                    // Single() throws if the document has no "biaojue_list_xml"
                                    // node or has more than one. Any failure here is reported. The
                                    // history entry added just above stays in the list even if the
                                    // file is not written.
                                    try
                                    {
                                        XElement list = doc_per.Descendants("biaojue_list_xml").Single();//查找根节点
                                        // Each finished vote becomes one "biaojue_xml" element.
                                        // Its attributes are the seven counters, the result and
                                        // the timestamp. Percentages are not stored.
                                        XElement Tp_xml_a = new XElement("biaojue_xml",//人大节点
                                        new XAttribute("per_1", biaojue.Per_1),
                                        new XAttribute("per_2", biaojue.Per_2),
                                        new XAttribute("per_3", biaojue.Per_3),
                                        new XAttribute("per_4", biaojue.Per_4),
                                        new XAttribute("per_5", biaojue.Per_5),
                                        new XAttribute("per_6", biaojue.Per_6),
                                        new XAttribute("per_7", biaojue.Per_7),
                                        new XAttribute("Name_zt", biaojue.Name_zt),
                                        new XAttribute("Name", B_date));//时间节点
                                        list.Add(Tp_xml_a);

                                        // The whole document is rewritten on every save. The path
                                        // goes two folders up from the executable's base directory
                                        // and into a "source" folder. If that folder is missing or
                                        // cannot be written, Save throws and the catch shows the
                                        // error.
                                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                                    }
                                    catch (Exception em)
                                    {
                                        MessageBox.Show("读写数据出错！");
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
        }

        //选举开始/结束
        private void M_C1_8_Bt1_Copy1_Click(object sender, RoutedEventArgs e)
        {
                // Same lockout as the vote, checked in a different order. An election may start or
                // end only while the vote, evaluation and score buttons all show a caption other
                // than "结束".
                if (M_C1_8_Bt1_Copy2.Content.ToString() == "结束")
                {
                    MessageBox.Show("表决已开始，请先结束表决！");
                }
                else
                {
                    if (M_C1_8_Bt1_Copy.Content.ToString() == "结束")
                    {
                        MessageBox.Show("评议已开始，请先结束评议！");
                    }
                    else
                    {
                        if (M_C1_8_Bt1.Content.ToString() == "结束")
                        {
                            MessageBox.Show("评分已开始，请先结束评分！");
                        }
                        else
                        {
                            switch (M_C1_8_Bt1_Copy1.Content.ToString())
                            {
                                case "开始选举":
                                    M_Timer_Flag = false;
                                    auto_();
                                    isEnable_Radion();
                                    // An indeterminate check box falls to default and leaves
                                    // tabControl2 on its current tab.
                                    switch (T_4_1.IsChecked.ToString())
                                    {
                                        case "False":
                                            tabControl2.SelectedIndex = 0;
                                            break;
                                        case "True":
                                            tabControl2.SelectedIndex = 1;
                                            break;
                                        default:
                                            break;
                                    }

                                    M_T_5_B_FS1.IsEnabled = false;

                                    per_xuanju_sum_.Per_sum = Window3.per_sum_.Per_sum;
                                    per_xuanju_sum_.Per_in = 0;

                                    M_S.Per_in = CB_s1.SelectedIndex;
                                    M_S.Per_sum = CB_m1.SelectedIndex;

                                    // The caption flips before any command is sent, so the other
                                    // handlers see the election as running from this point on.
                                    M_C1_8_Bt1_Copy1.Content = "结束";

                                    // All three election collections are cleared at start: the
                                    // choice of each voter, the result rows and the count for each
                                    // candidate. hashtable_xuanju must be empty here because the
                                    // end branch only adds to it, and a leftover count would carry
                                    // into this election.
                                    hashtable_xuanju_piao.Clear();
                                    xuanju_list.Clear();
                                    hashtable_xuanju.Clear();


                                    biaojue.Per_1 = 0;
                                    biaojue.Per_2 = 0;
                                    biaojue.Per_3 = 0;
                                    biaojue.Per_4 = 0;
                                    biaojue.Per_5 = 0;
                                    biaojue.Per_6 = 0;
                                    biaojue.Per_7 = 0;

                                    // In every handler, if first_1 is neither checked nor
                                    // unchecked, neither mode command is sent, yet "Flag_Vol"
                                    // still follows after the pause.
                                    if (first_1.IsChecked == false)
                                        Send_.send_("C_0");// 发送C_0 通知下位机进入选举模式
                                    else if (first_1.IsChecked == true)
                                        Send_.send_("C_2");
                                    // Same 36 ms pause as in the vote, which blocks the window for
                                    // that time.
                                    System.Threading.Thread.Sleep(36);
                                    Send_.send_("Flag_Vol");

                                    if (M_S.Per_in != 0 || M_S.Per_sum != 0)
                                    {
                                        Win_Clock.Start();
                                    }
                                    M_clock_handler = null;
                                    M_clock_int = 2;
                                    M_clockEvent += new M_clock(Clock_event);
                                    break;
                                case "结束":
                                    {
                                        // The end branch follows the vote's order: unlock the
                                        // options, stop the clock, tell the terminals, restore the
                                        // caption, then count and save.
                                        Enable_Radion();
                                        M_Timer_Flag = true;
                                        M_clock_handler = null;
                                        M_T_5_B_FS1.IsEnabled = true;
                                        tabControl2.SelectedIndex = 2;
                                        Win_Clock.Stop();
                                        textBlock7.Text = CB_m1.Text;
                                        textBlock8.Text = CB_s1.Text;
                                        tabControl2.SelectedIndex = 2;
                                        Send_.send_("C_1");// 发送C_1 通知下位机暂不接受信息
                                        M_C1_8_Bt1_Copy1.Content = "开始选举";
                                        // hashtable_xuanju_piao maps each voter to the candidate chosen. The
                                        // values are counted into hashtable_xuanju, keyed by the
                                        // candidate chosen. Candidates nobody chose get no entry.
                                        foreach (var choice in hashtable_xuanju_piao.Values)
                                        {
                                            // Example: if three voters chose X, Y and X, the loop
                                            // leaves X at 2 and Y at 1. Convert.ToInt32 is needed
                                            // because Hashtable stores each count as an object.
                                            if (hashtable_xuanju.ContainsKey(choice))
                                            {
                                                hashtable_xuanju[choice] = Convert.ToInt32(hashtable_xuanju[choice]) + 1;
                                            }
                                            else
                                            {
                                                hashtable_xuanju.Add(choice, 1);
                                            }
                                        }

                                        try
                                        {
                                            // The timestamp entry is added to xuanju_name_list
                                            // before the XML lookup, so it stays listed even when
                                            // Single() throws.
                                            string X_date = DateTime.Now.ToString();
                                            xuanju_name_list.Add(new biaojue_
                                            {
                                                Name = X_date,
                                            });
                                            // Each ended election adds one "xuanju_shijian" node
                                            // stamped with its time, plus one "xuanju_xml" child
                                            // per candidate. Single() throws if "xuanju_list_xml"
                                            // is missing or repeated, and the catch reports that.
                                            XElement list = doc_per.Descendants("xuanju_list_xml").Single();//查找根节点
                                            XElement Date_xuanju = new XElement("xuanju_shijian",
                                                new XAttribute("timer", X_date));
                                            list.Add(Date_xuanju);
                                            // Hashtable enumeration order is not defined, so
                                            // candidate rows come in no particular order, both on
                                            // screen and in the file.
                                            foreach (var key in hashtable_xuanju.Keys)
                                            {
                                                // With a zero total, each candidate's share is
                                                // computed from 0. That gives "0%" in both the row
                                                // and the XML attribute, with no division.
                                                if (Window3.per_sum_.Per_sum == 0)
                                                {

                                                    xuanju_list.Add(new biaojue_
                                                    {
                                                        Name = key.ToString(),
                                                        Per_1 = Convert.ToInt32(hashtable_xuanju[key]),
                                                        Pct_1 = Math.Round(Convert.ToDouble(0), 2) * 100 + "%",
                                                    });
                                                    String bt_pct = Math.Round(Convert.ToDouble(0), 2) * 100 + "%";
                                                    XElement Tp_xml2 = new XElement("xuanju_xml",
                                                        new XAttribute("name", key.ToString()),
                                                        new XAttribute("poll", Convert.ToInt32(hashtable_xuanju[key])),
                                                        new XAttribute("percentage", bt_pct));
                                                    Date_xuanju.Add(Tp_xml2);
                                                }
                                                else
                                                {
                                                    // Otherwise the share is the candidate's count over
                                                    // the Window3 total, rounded to two decimals and
                                                    // then scaled. Example: 5 votes out of 20 gives
                                                    // 0.25, so "25%". The same value is computed twice,
                                                    // once for the row and once for the XML attribute.
                                                    xuanju_list.Add(new biaojue_
                                                    {
                                                        Name = key.ToString(),
                                                        Per_1 = Convert.ToInt32(hashtable_xuanju[key]),
                                                        Pct_1 = Math.Round(Convert.ToDouble(hashtable_xuanju[key]) / Window3.per_sum_.Per_sum, 2) * 100 + "%",
                                                    });
                                                    String bt_pct = Math.Round(Convert.ToDouble(hashtable_xuanju[key]) / Window3.per_sum_.Per_sum, 2) * 100 + "%";
                                                    XElement Tp_xml2 = new XElement("xuanju_xml",
                                                        new XAttribute("name", key.ToString()),
                                                        new XAttribute("poll", Convert.ToInt32(hashtable_xuanju[key])),
                                                        new XAttribute("percentage", bt_pct));
                                                    Date_xuanju.Add(Tp_xml2);
                                                }
                                            }
                                            // The grid is bound only after every row is built, and
                                            // only if nothing in the try block has thrown before
                                            // this point.
                                            Datagrid_xuan_ju_1.ItemsSource = xuanju_list;
                                            // Saving the whole document writes the new election
                                            // node alongside all the earlier vote, election and
                                            // evaluation history.
                                            doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                                        }
                                        catch (Exception em)
                                        {
                                            MessageBox.Show("读写数据出错！");
                                        }
                                        break;
                                    }
                                default:
                                    break;
                            }
                        }
                    }
                }
        }

        //选举时间列表点击切换
        private void dataGrid6_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The detail list is emptied before the null check, so clearing the selection also
            // empties the rows shown in dataGrid7.
            xuanju_list_child.Clear();
            if ((dataGrid6.SelectedItem as biaojue_) == null)
                return;
            // Stores the selected entry's timestamp in xuanju_time.
            xuanju_time = (dataGrid6.SelectedItem as biaojue_).Name;
            // Nodes are matched by their "timer" text. Two elections that ended in the same second
            // share a timestamp, and then the children of both nodes are shown together. A
            // "xuanju_shijian" node with no "timer" attribute makes Attribute return null, and
            // reading Value then throws.
            IEnumerable<XElement> xuanju_shijian = from el in doc_per.Descendants("xuanju_shijian")
                                                   where el.Attribute("timer").Value == (dataGrid6.SelectedItem as biaojue_).Name
                                                   select el;
            // Each child element becomes one row. A missing name, poll or percentage attribute
            // throws, and so does a poll that is not an integer. Both queries are deferred and run
            // only in the foreach below.
            IEnumerable<biaojue_> xuanju_rows = from el in xuanju_shijian.Elements()
                                                select new biaojue_()
                                                {
                                                    Name = el.Attribute("name").Value,
                                                    Per_1 = Convert.ToInt32(el.Attribute("poll").Value),
                                                    Pct_1 = el.Attribute("percentage").Value,
                                                };
            // Rows are copied into xuanju_list_child, which is assigned to dataGrid7 again after
            // the loop.
            foreach (var row in xuanju_rows)
            {
                xuanju_list_child.Add(new biaojue_
                {
                    Name = row.Name,
                    Per_1 = row.Per_1,
                    Pct_1 = row.Pct_1,
                });
            }
            dataGrid7.ItemsSource = xuanju_list_child; //自动刷新
        }

        //评议开始/结束
        private void M_C1_8_Bt1_Copy_Click(object sender, RoutedEventArgs e)
        {
                
                // Same lockout again, checked here in the order election, vote, score. The
                // evaluation may start or end only while all three are idle.
                if (M_C1_8_Bt1_Copy1.Content.ToString() == "结束")
                {
                    MessageBox.Show("选举已开始，请先结束选举！");
                }
                else
                {
                    if (M_C1_8_Bt1_Copy2.Content.ToString() == "结束")
                    {
                        MessageBox.Show("表决已开始，请先结束表决！");
                    }
                    else
                    {
                        if (M_C1_8_Bt1.Content.ToString() == "结束")
                        {
                            MessageBox.Show("评分已开始，请先结束评分！");
                        }
                        else
                        {
                            switch (M_C1_8_Bt1_Copy.Content.ToString())
                            {
                            case "开始评议":
                                    M_Timer_Flag = false;
                                    
                                    auto_();
                                    isEnable_Radion();
                                    M_T_5_B_FS2.IsEnabled = false;

                                    switch (T_4_1.IsChecked.ToString())
                                    {
                                        case "False":
                                            tabControl3.SelectedIndex = 0;
                                            break;
                                        case "True":
                                            tabControl3.SelectedIndex = 1;
                                            break;
                                        default:
                                            break;
                                    }

                                    // Here the caption changes before the totals are copied. The
                                    // session still counts as running before any command is sent.
                                    M_C1_8_Bt1_Copy.Content = "结束";
                            
                                    per_pingyi_sum_.Per_sum = Window3.per_sum_.Per_sum;
                                    per_pingyi_sum_.Per_in = 0;

                                    M_S.Per_in = CB_s1.SelectedIndex;
                                    M_S.Per_sum = CB_m1.SelectedIndex;
                                    // hashtable_pingyi holds one answer per terminal key. It is
                                    // emptied so that the end tally counts only this evaluation.
                                    hashtable_pingyi.Clear();
                                    biaojue.Per_1 = 0;
                                    biaojue.Per_2 = 0;
                                    biaojue.Per_3 = 0;
                                    biaojue.Per_4 = 0;
                                    biaojue.Per_5 = 0;
                                    biaojue.Per_6 = 0;
                                    biaojue.Per_7 = 0;
                                    if (first_1.IsChecked == false)
                                        Send_.send_("B_0");// 发送B_0 通知下位机进入评议模式
                                    else if (first_1.IsChecked == true)
                                        Send_.send_("B_2");
                                    System.Threading.Thread.Sleep(36);
                                    Send_.send_("Flag_Vol");

                                    if (M_S.Per_sum != 0 || M_S.Per_in != 0)
                                    {
                                        Win_Clock.Start();
                                    }
                            
                                    M_clock_handler = null;
                                    M_clock_int = 3;
                                    M_clockEvent += new M_clock(Clock_event);
                                    break;

                                case "结束":
                                    Enable_Radion();
                                    M_Timer_Flag = true;
                                    M_clock_handler = null;
                                    M_T_5_B_FS2.IsEnabled = true;
                                    tabControl3.SelectedIndex = 2;
                                    Win_Clock.Stop();
                                    textBlock7.Text = CB_m1.Text;
                                    textBlock8.Text = CB_s1.Text;
                                    // The caption is restored before "B_1" is sent, the reverse of
                                    // the vote's order. Both happen before the tally, so another
                                    // session can start even if saving fails.
                                    M_C1_8_Bt1_Copy.Content = "开始评议";
                                    Send_.send_("B_1");// 结束评议发送B_1 通知下位机暂不接受投票信息
                                    tabControl3.SelectedIndex = 2;
                                    // Answers map as in the vote: 1 adds to Per_1, 2 to Per_2 and
                                    // 3 to Per_3, and each also adds to Per_4. Any other value
                                    // counts as not answered.
                                    foreach (var key in hashtable_pingyi.Keys)
                                    {
                                        switch (Convert.ToInt32(hashtable_pingyi[key]))
                                        {
                                            case 1:
                                                biaojue.Per_1 += 1;
                                                biaojue.Per_4 += 1;
                                                break;
                                            case 2:
                                                biaojue.Per_2 += 1;
                                                biaojue.Per_4 += 1;
                                                break;
                                            case 3:
                                                biaojue.Per_3 += 1;
                                                biaojue.Per_4 += 1;
                                                break;
                                            default:
                                                break;
                                        }
                                        /* 统计 */
                                    }

                                    biaojue.Per_5 = Window3.per_sum_.Per_sum - biaojue.Per_4;//未表决人数就是总共位置人数减去总共已表决人数
                                    biaojue.Per_6 = Window3.per_sum_.Per_sum;//总共发言人数
                                    biaojue.Per_7 = Window3.per_sum_.Per_in; //当前发言人数
                                    // Unlike the vote, the text blocks here are filled before the
                                    // percentages are computed. They show counts only.
                                    Tb_manyi.Text = biaojue.Per_3.ToString();
                                    Tb_jibenmanyi.Text = biaojue.Per_2.ToString();
                                    Tb_bumanyi.Text = biaojue.Per_1.ToString();
                                    TB_pingyi_yian.Text = biaojue.Per_4.ToString();
                                    Tb_pingyi_weian.Text = biaojue.Per_5.ToString();
                                    // As in the vote, percentages use the Window3 total as their
                                    // denominator and are rounded to two decimals first. A zero
                                    // total gives "0%" everywhere.
                                    if (Window3.per_sum_.Per_sum != 0)
                                    {
                                        biaojue.Pct_1 = (Math.Round((double)biaojue.Per_3 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //满意的百分比
                                        biaojue.Pct_2 = (Math.Round((double)biaojue.Per_2 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //基本满意的百分比
                                        biaojue.Pct_3 = (Math.Round((double)biaojue.Per_1 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //不满意的百分比
                                        biaojue.Pct_4 = (Math.Round((double)biaojue.Per_4 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //已表决
                                        biaojue.Pct_5 = (Math.Round((double)biaojue.Per_5 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"; //未表决
                                    }
                                    else
                                    {
                                        biaojue.Pct_1 = "0%";
                                        biaojue.Pct_2 = "0%";
                                        biaojue.Pct_3 = "0%";
                                        biaojue.Pct_4 = "0%";
                                        biaojue.Pct_5 = "0%";
                                    }
                                    // Row 2 has its own layout: counts in columns 0 to 4, totals
                                    // in 5 and 6, and percentages in 7 to 11.
                                    strList[2, 5] = biaojue.Per_6.ToString();
                                    strList[2, 6] = biaojue.Per_7.ToString();
                                    strList[2, 0] = biaojue.Per_3.ToString();//满意人数
                                    strList[2, 1] = biaojue.Per_2.ToString();//基本满意人数
                                    strList[2, 2] = biaojue.Per_1.ToString();//不满意人数
                                    strList[2, 3] = biaojue.Per_4.ToString();//已表决
                                    //未表决
                                    strList[2, 4] = biaojue.Per_5.ToString();

                                    strList[2, 7] = biaojue.Pct_1;//满意比例
                                    strList[2, 8] = biaojue.Pct_2;//基本满意比例
                                    strList[2, 9] = biaojue.Pct_3;//不满意比例
                                    strList[2, 10] = biaojue.Pct_4;//已表决
                                    strList[2, 11] = biaojue.Pct_5;//未表决

                                    // Satisfied must outnumber dissatisfied.
                                    if (biaojue.Per_1 < biaojue.Per_3)
                                    {
                                        biaojue.Name_zt = "通过";
                                    }
                                    else
                                    {
                                        biaojue.Name_zt = "未通过";
                                    }

                                    //保存数据
                                    string P_date = DateTime.Now.ToString();
                                    // The history entry is added before the file is written, so it
                                    // stays in pingyi_list even if saving fails. Its Name is the
                                    // same timestamp string later written to the XML "Name"
                                    // attribute.
                                    pingyi_list.Add(new biaojue_
                                    {
                                        Name = P_date,
                                        Name_zt = biaojue.Name_zt,
                                        Per_1 = biaojue.Per_1,
                                        Per_2 = biaojue.Per_2,
                                        Per_3 = biaojue.Per_3,
                                        Per_4 = biaojue.Per_4,
                                        Per_5 = biaojue.Per_5,
                                        Per_6 = biaojue.Per_6,
                                        Per_7 = biaojue.Per_7,

                                    });

                                    try
                                    {
                                        // Single() throws if "pingyi_list_xml" is missing or
                                        // repeated. The error is reported after the in-memory entry
                                        // has been added.
                                        XElement list = doc_per.Descendants("pingyi_list_xml").Single();//查找根节点
                                        // Uses the same attribute set as the vote node, under the
                                        // name "pingyi_xml". Percentages are not written.
                                        XElement Tp_xml_a = new XElement("pingyi_xml",//人大节点
                                            new XAttribute("per_1", biaojue.Per_1),
                                            new XAttribute("per_2", biaojue.Per_2),
                                            new XAttribute("per_3", biaojue.Per_3),
                                            new XAttribute("per_4", biaojue.Per_4),
                                            new XAttribute("per_5", biaojue.Per_5),
                                            new XAttribute("per_6", biaojue.Per_6),
                                            new XAttribute("per_7", biaojue.Per_7),
                                            new XAttribute("Name_zt", biaojue.Name_zt),
                                            new XAttribute("Name", P_date));
                                        list.Add(Tp_xml_a);
                                        // Same save path as the other sessions, two folders above
                                        // the base directory. Any failure goes to the catch below.
                                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                                    }
                                    catch (Exception em)
                                    {
                                        MessageBox.Show("读写数据出错！");
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {

        }
        /// <summary>
        /// The direction buttons use Preview, or tunneling, mouse events. These reach the handler
        /// before the button's own mouse handling, and each sends one command when the left button
        /// goes down.
        /// </summary>
        private void Bt_Right_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Right");
        }

        private void Bt_Left_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Left");
        }

        private void Bt_Up_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Up");
        }

        private void Bt_Up_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Each release handler sends "Stop", so every direction command sent on press is
            // followed by "Stop" when that button is released.
            Send_.send_("Stop");
        }

        private void Bt_Down_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Stop");
        }

        private void Bt_Right_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Stop");
        }

        private void Bt_Left_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Stop");
        }

        /// <summary>
        /// Sends "Save" on click. Nothing is written locally here, unlike the XML saves at the end
        /// of each session.
        /// </summary>
        private void Bt_Save_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("Save");
        }
    }
}

/*
 * Runs three kinds of counted rounds (voting, election and comment) from toggle buttons whose
 * Content switches between a start label and "Stop". It also gives live feedback on an account
 * form and sends direction and save commands through Send_.send_. Starting a round disables the
 * first_/last_ controls, sends a start code, clears that round's tables and counters, and may
 * start Win_Clock with Clock_event subscribed. Stopping re-enables the controls, sends a stop
 * code, and tallies hashtable_biaojue, hashtable_xuanju_piao or hashtable_pingyi into counts and
 * percentages. It then shows the totals, appends a record to an in-memory list and to doc_per, and
 * saves doc_per to disk. Each round button refuses to act while another round button reads "Stop",
 * and past election results are reloaded from doc_per when a row of dataGrid6 is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections;

namespace WpfApplication13
{
    /// <summary>
    /// MainWindow_EN.xaml 
    /// </summary>
    public partial class MainWindow_EN : Window
    {
        /// <summary>
        /// Tb_3 shows "OK" in green while the new password box holds any text, and the grey prompt
        /// when it is empty. Tb_4 is set back to its prompt on every change, so any earlier
        /// confirmation shown there is dropped whenever the password is edited.
        /// </summary>
        private void passWord_new_PasswordChanged(object sender, RoutedEventArgs e)
        {
            if (passWord_new.Password != "")
            {
                Tb_3.Text = "OK";
                Tb_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));               
            }
            else if (passWord_new.Password == "")
            {
                Tb_3.Text = "* please enter new password";
                Tb_3.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
            }
            Tb_4.Text = "* please enter new password";
            Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
        }

        /// <summary>
        /// Trim means a name made only of spaces counts as empty and keeps the prompt. A non-blank
        /// name also resets Tb_4 to its prompt, but only when Tb_4 reads exactly "OK!". Any other
        /// Tb_4 text is left as it is.
        /// </summary>
        private void Name_new_TextChanged_1(object sender, TextChangedEventArgs e)
        {
            if (Name_new.Text.Trim() != "")
            {
                Tb_1.Text = "OK";
                Tb_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));
                if (Tb_4.Text == "OK!")
                {
                    Tb_4.Text = "* please enter new password";
                    Tb_4.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
                }
            }
            else
            {
                Tb_1.Text = "* please enter new account";
                Tb_1.Foreground = new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
            }
        }

        private void PassWord_ok_LostFocus(object sender, RoutedEventArgs e)
        {  
        }

        /// <summary>
        /// Disables all eight first_/last_ controls so their choices can't be changed while a round
        /// runs. Each start branch calls this, and Enable_Radion is the matching call in each Stop
        /// branch.
        /// </summary>
        private void isEnable_Radion()
        {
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
        /// Undoes isEnable_Radion. It is called first in every Stop branch.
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

        /// <summary>
        /// Toggle handler for the voting round. The button's own Content is its state: "Start
        /// voting" runs the start branch and sets the Content to "Stop", and "Stop" runs the tally
        /// and sets it back. The three other round buttons are checked first. If any of them reads
        /// "Stop", only a message is shown, so two rounds never run at once.
        /// </summary>
        private void M_C1_8_Bt1_Copy2_Click(object sender, RoutedEventArgs e)
        {
            if (M_C1_8_Bt1_Copy1.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("election  has begun , please stop it.");
            else if (M_C1_8_Bt1_Copy.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("comment  has begun , please stop it.");
            else if (M_C1_8_Bt1.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("grading  has begun , please stop it.");
            else
                switch (M_C1_8_Bt1_Copy2.Content.ToString())
                {
                    case "Start voting":
                        M_Timer_Flag = false;
                        auto_();
                        isEnable_Radion();
                        M_T_5_B_FS.IsEnabled = false;
                        // IsChecked is a bool?, so ToString gives "True" or "False". A null state
                        // gives an empty string, matches neither case and leaves the selected tab
                        // unchanged.
                        switch (T_4_1.IsChecked.ToString())
                        {
                            case "False":
                                tabControl1.SelectedIndex = 0;
                                break;
                            case "True":
                                tabControl1.SelectedIndex = 1;
                                break;
                        }
                        // The round's expected total is copied from Window3.per_sum_, and its
                        // arrived count starts at zero. M_S takes the selected indexes of CB_s1
                        // and CB_m1, which decide below whether Win_Clock is started.
                        per_biaojue_sum_.Per_sum = Window3.per_sum_.Per_sum;
                        per_biaojue_sum_.Per_in = 0;
                        M_S.Per_in = CB_s1.SelectedIndex;
                        M_S.Per_sum = CB_m1.SelectedIndex;
                        M_C1_8_Bt1_Copy2.Content = "Stop";
                        // Clearing here drops entries left from an earlier voting round, so the
                        // Stop tally sees only this round's entries.
                        hashtable_biaojue.Clear();
                        // The start code depends on first_1: "A_2" when it is checked and "A_0"
                        // when it is unchecked. If IsChecked is null, neither code is sent, but
                        // "Flag_Vol_EN" still is.
                        if (first_1.IsChecked == false)
                        {
                            Send_.send_("A_0");
                        }
                        else if (first_1.IsChecked == true)
                        {
                            Send_.send_("A_2");
                        }
                        // Blocks the UI thread for 36 ms so the start code and "Flag_Vol_EN" go
                        // out as two separate sends with a gap between them.
                        System.Threading.Thread.Sleep(36);
                        Send_.send_("Flag_Vol_EN");
                        // The seven counters are zeroed at start because the Stop branch only adds
                        // to Per_1 through Per_4 and does not reset them itself.
                        biaojue.Per_1 = 0;
                        biaojue.Per_2 = 0;
                        biaojue.Per_3 = 0;
                        biaojue.Per_4 = 0;
                        biaojue.Per_5 = 0;
                        biaojue.Per_6 = 0;
                        biaojue.Per_7 = 0;
                        // Win_Clock starts only when at least one of the two combo boxes has an
                        // index other than 0. With both at index 0, no timer is started for this
                        // round.
                        if (M_S.Per_sum != 0 || M_S.Per_in != 0)
                        {
                            Win_Clock.Start();
                        }
                        // M_clock_handler is cleared on both start and stop.
                        M_clock_handler = null;
                        // M_clock_int is 1 for the voting start. The election and comment start
                        // branches set it to 2 and 3 before adding Clock_event the same way.
                        M_clock_int = 1;
                        M_clockEvent += new M_clock(Clock_event);
                        break;
                    // Stopping sends "A_1" before counting, so the count uses whatever hashtable_biaojue
                    // held when the button was pressed.
                    case "Stop":
                        Enable_Radion();
                        M_Timer_Flag = true;
                        M_clock_handler = null;
                        M_T_5_B_FS.IsEnabled = true;
                        tabControl1.SelectedIndex = 2;
                        Win_Clock.Stop();
                        textBlock7.Text = this.CB_m1.Text;
                        textBlock8.Text = this.CB_s1.Text;
                        tabControl1.SelectedIndex = 2;
                        M_C1_8_Bt1_Copy2.Content = "Start voting";
                        Send_.send_("A_1");
                        // hashtable_biaojue holds one entry per key, so each key counts once with its
                        // last stored value. Values other than 1, 2 and 3 are not counted in any
                        // total, including Per_4.
                        foreach (object key in hashtable_biaojue.Keys)
                        {
                            // Convert.ToInt32 turns a null value into 0, so a null entry falls
                            // through the switch and is not counted. A value that can't be
                            // converted throws here.
                            switch (System.Convert.ToInt32(hashtable_biaojue[key]))
                            {
                                case 1:
                                    biaojue.Per_1 = biaojue.Per_1 + 1;
                                    biaojue.Per_4 = biaojue.Per_4 + 1;
                                    break;
                                case 2:
                                    biaojue.Per_2 = biaojue.Per_2 + 1;
                                    biaojue.Per_4 = biaojue.Per_4 + 1;
                                    break;
                                case 3:
                                    biaojue.Per_3 = biaojue.Per_3 + 1;
                                    biaojue.Per_4 = biaojue.Per_4 + 1;
                                    break;
                            }
                        }
                        // Per_5 is the expected total minus the votes counted, Per_6 is the
                        // expected total, and Per_7 copies Window3.per_sum_.Per_in. For example,
                        // Per_sum 30 with Per_3=12, Per_2=8 and Per_1=3 gives Per_4=23 and
                        // Per_5=7.
                        biaojue.Per_5 = Window3.per_sum_.Per_sum - biaojue.Per_4;
                        biaojue.Per_6 = Window3.per_sum_.Per_sum;
                        biaojue.Per_7 = Window3.per_sum_.Per_in;
                        // Every percentage divides by the expected total, not by the votes cast,
                        // and this check keeps that divisor from being zero. Math.Round to two
                        // places comes before the multiplication by 100, so 12/30 = 0.4 gives
                        // "40%" and 7/30 = 0.2333 gives 0.23, which shows as "23%". Pct_1 to Pct_5
                        // follow Per_3, Per_2, Per_1, Per_4 and Per_5, in that order.
                        if (Window3.per_sum_.Per_sum != 0)
                        {
                            biaojue.Pct_1 = (Math.Round(Convert.ToDouble(biaojue.Per_3) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            biaojue.Pct_2 = (Math.Round(Convert.ToDouble(biaojue.Per_2) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            biaojue.Pct_3 = (Math.Round(Convert.ToDouble(biaojue.Per_1) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            biaojue.Pct_4 = (Math.Round(Convert.ToDouble(biaojue.Per_4) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            biaojue.Pct_5 = (Math.Round(Convert.ToDouble(biaojue.Per_5) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        }
                        else
                        {
                            biaojue.Pct_1 = "0%";
                            biaojue.Pct_2 = "0%";
                            biaojue.Pct_3 = "0%";
                            biaojue.Pct_4 = "0%";
                            biaojue.Pct_5 = "0%";
                        }
                        // The motion passes only when Per_3 (for) is strictly greater than Per_2
                        // (against). A tie gives "not through". Per_1 does not affect the outcome.
                        if (biaojue.Per_2 < biaojue.Per_3)
                        {
                            biaojue.Name_zt = "through";
                        }
                        else
                        {
                            biaojue.Name_zt = "not through";
                        }
                        // Row 0 of strList holds the voting result as text. Column 0 is the
                        // expected total, column 1 is Per_7, columns 2–4 are Per_3, Per_2 and
                        // Per_1, column 5 is the counted total, column 6 is the uncounted total,
                        // and columns 7–11 are the five percentages.
                        strList[0, 0] = biaojue.Per_6.ToString();
                        strList[0, 1] = biaojue.Per_7.ToString();
                        strList[0, 2] = biaojue.Per_3.ToString();
                        strList[0, 3] = biaojue.Per_2.ToString();
                        strList[0, 4] = biaojue.Per_1.ToString();
                        strList[0, 5] = biaojue.Per_4.ToString();
                        strList[0, 6] = biaojue.Per_5.ToString();
                        strList[0, 7] = biaojue.Pct_1;
                        strList[0, 8] = biaojue.Pct_2;
                        strList[0, 9] = biaojue.Pct_3;
                        strList[0, 10] = biaojue.Pct_4;
                        strList[0, 11] = biaojue.Pct_5;
                        // The on-screen boxes use the same Per_3, Per_2, Per_1, Per_4, Per_5 order
                        // as the percentages.
                        tb_zan_cheng.Text = biaojue.Per_3.ToString();
                        tb_fan_dui.Text = biaojue.Per_2.ToString();
                        tb_qi_quan.Text = biaojue.Per_1.ToString();
                        tb_yi_an.Text = biaojue.Per_4.ToString();
                        tb_wei_an.Text = biaojue.Per_5.ToString();
                        // One timestamp string names both the biaojue_list entry and the XML
                        // record, so the two share the same Name text. Its format follows the
                        // current culture.
                        string B_date = DateTime.Now.ToString();
                        // Only the counts and Name_zt are copied into the new entry, and its Pct_
                        // fields stay unset. The entry is added before the XML write, so it
                        // remains in biaojue_list even if the save below fails.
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
                            Per_7 = biaojue.Per_7
                        });

                        try
                        {
                            // Single() needs exactly one biaojue_list_xml element in doc_per. If
                            // there are none or several, it throws, the catch shows the error
                            // message, and nothing is saved.
                            XElement xe1 = (from ew in doc_per.Descendants("biaojue_list_xml")
                                            select ew).Single();
                            XElement xe2 = new XElement("biaojue_xml",
                            new XAttribute("per_1", biaojue.Per_1),
                            new XAttribute("per_2", biaojue.Per_2),
                            new XAttribute("per_3", biaojue.Per_3),
                            new XAttribute("per_4", biaojue.Per_4),
                            new XAttribute("per_5", biaojue.Per_5),
                            new XAttribute("per_6", biaojue.Per_6),
                            new XAttribute("per_7", biaojue.Per_7),
                            new XAttribute("Name_zt", biaojue.Name_zt),
                            new XAttribute("Name", B_date));
                            xe1.Add(xe2);
                            // The file lies two folders above the application base directory,
                            // under source. A failure to write it is reported by the same message.
                            doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                        }
                        catch (Exception e1)
                        {
                            MessageBox.Show("Read and write data error!");
                        }
                        break;
                }
        }

        /// <summary>
        /// Toggle handler for the election round, using the same pattern as the voting button. It
        /// first checks the voting, comment and grading buttons. Start clears the election
        /// collections, and Stop counts one vote per seat into hashtable_xuanju and writes one row
        /// per chosen candidate.
        /// </summary>
        private void M_C1_8_Bt1_Copy1_Click(object sender, RoutedEventArgs e)
        {
            if (M_C1_8_Bt1_Copy2.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("voting  has begun , please stop it.");
            else if (M_C1_8_Bt1_Copy.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("comment  has begun , please stop it.");
            else if (M_C1_8_Bt1.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("grading  has begun , please stop it.");
            else
                switch (M_C1_8_Bt1_Copy1.Content.ToString())
                {
                    case "Start election":
                        M_Timer_Flag = false;
                        auto_();
                        isEnable_Radion();
                        switch (T_4_1.IsChecked.ToString())
                        {
                            case "False":
                                tabControl2.SelectedIndex = 0;
                                break;
                            case "True":
                                tabControl2.SelectedIndex = 1;
                                break;
                        }
                        M_T_5_B_FS1.IsEnabled = false;
                        M_C1_8_Bt1_Copy1.Content = "Stop";
                        // Election results are tallied per candidate, not per option. hashtable_xuanju_piao
                        // maps each seat to the candidate chosen.
                        per_xuanju_sum_.Per_sum = Window3.per_sum_.Per_sum;
                        per_xuanju_sum_.Per_in = 0;
                        M_S.Per_in = CB_s1.SelectedIndex;
                        M_S.Per_sum = CB_m1.SelectedIndex;
                        // hashtable_xuanju_piao, hashtable_xuanju and xuanju_list are cleared so
                        // that counts and grid rows from an earlier election don't carry over.
                        // xuanju_name_list is not cleared here, so past election times stay
                        // listed.
                        hashtable_xuanju_piao.Clear();
                        hashtable_xuanju.Clear();
                        xuanju_list.Clear();
                        biaojue.Per_1 = 0;
                        biaojue.Per_2 = 0;
                        biaojue.Per_3 = 0;
                        biaojue.Per_4 = 0;
                        biaojue.Per_5 = 0;
                        biaojue.Per_6 = 0;
                        biaojue.Per_7 = 0;
                        // The start code is "C_2" or "C_0" depending on first_1, following the
                        // voting round's "A_" codes, and null sends neither.
                        if (first_1.IsChecked == false)
                        {
                            Send_.send_("C_0");
                        }
                        else if (first_1.IsChecked == true)
                        {
                            Send_.send_("C_2");
                        }
                        System.Threading.Thread.Sleep(36);
                        Send_.send_("Flag_Vol_EN");
                        if (M_S.Per_in != 0 || M_S.Per_sum != 0)
                        {
                            Win_Clock.Start();
                        }
                        M_clock_handler = null;
                        M_clock_int = 2;
                        M_clockEvent += new M_clock(Clock_event);
                        break;
                    case "Stop":
                        Enable_Radion();
                        M_Timer_Flag = true;
                        M_clock_handler = null;
                        M_T_5_B_FS1.IsEnabled = true;
                        tabControl2.SelectedIndex = 2;
                        Win_Clock.Stop();
                        textBlock7.Text = this.CB_m1.Text;
                        textBlock8.Text = this.CB_s1.Text;
                        tabControl2.SelectedIndex = 2;
                        Send_.send_("C_1");
                        #region 记录选民XML2 保存
                        M_C1_8_Bt1_Copy1.Content = "Start election";
                        // Each value in hashtable_xuanju_piao adds one vote to its candidate's tally.
                        // Candidates nobody chose never appear.
                        foreach (object choice in hashtable_xuanju_piao.Values)
                        {
                            // Keys are matched with the stored objects' own equality. For example,
                            // seat values "X", "Y", "X" give hashtable_xuanju {X: 2, Y: 1}.
                            // Convert.ToInt32 is needed because the stored count is a boxed
                            // object.
                            if (hashtable_xuanju.ContainsKey(choice))
                            {
                                hashtable_xuanju[choice] = (Convert.ToInt32(hashtable_xuanju[choice]) + 1);
                            }
                            else
                            {
                                hashtable_xuanju.Add(choice, 1);
                            }
                        }
                        // One time names both the list entry and the XML timer attribute.
                        try
                        {
                            string xuanju_shijian = DateTime.Now.ToString();
                            // The time is added to xuanju_name_list before Single() runs, so it
                            // stays listed even when the XML lookup or the save fails.
                            xuanju_name_list.Add(new biaojue_
                            {
                                Name = xuanju_shijian
                            });
                            // Uses the same exactly-one rule as the voting save, here for
                            // xuanju_list_xml.
                            XElement xe1 = (from ew in doc_per.Descendants("xuanju_list_xml")
                                            select ew).Single();
                            XElement xe2 = new XElement("xuanju_shijian",
                            new XAttribute("timer", xuanju_shijian));
                            xe1.Add(xe2);
                            //调用keys属性 并且通过ienumerator接口遍历它 
                            foreach (object key in hashtable_xuanju.Keys)
                            {
                                string bt_pct;
                                // The percentage is the candidate's votes over the expected total,
                                // rounded to two places and then multiplied by 100, so 9 of 30
                                // gives "30%". When Per_sum is 0, every candidate gets "0%". The
                                // same value is worked out once for the list and again for bt_pct.
                                if (Window3.per_sum_.Per_sum == 0)
                                {
                                    xuanju_list.Add(new biaojue_
                                    {
                                        Name = key.ToString(),
                                        Per_1 = Convert.ToInt32(hashtable_xuanju[key]),
                                        Pct_1 = "0%"
                                    });
                                    bt_pct = "0%";
                                }
                                else
                                {
                                    xuanju_list.Add(new biaojue_
                                    {
                                        Name = key.ToString(),
                                        Per_1 = Convert.ToInt32(hashtable_xuanju[key]),
                                        Pct_1 = (Math.Round(Convert.ToDouble(hashtable_xuanju[key]) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%"
                                    }
                                    );
                                    bt_pct = (Math.Round(Convert.ToDouble(hashtable_xuanju[key]) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                                }
                                // Each candidate becomes a xuanju_xml child of this election's
                                // xuanju_shijian element. Its name, poll and percentage attributes
                                // are the ones dataGrid6_SelectionChanged reads back.
                                XElement xe3 =
                                      new XElement("xuanju_xml",
                                      new XAttribute("name", key.ToString()),
                                      new XAttribute("poll", Convert.ToInt32(hashtable_xuanju[key])),
                                      new XAttribute("percentage", bt_pct));
                                xe2.Add(xe3);
                            }
                            // The same xuanju_list instance is assigned again; it is an
                            // ObservableCollection, so the grid follows its changes.
                            Datagrid_xuan_ju_1.ItemsSource = xuanju_list;
                            doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                        }
                        catch (Exception e1)
                        {
                            MessageBox.Show("Read and write data error!");
                        }
                        #endregion
                        break;
                }
        }
        /// <summary>
        /// Shows the per-candidate rows of one past election. xuanju_list_child is cleared first,
        /// so a null selection, or one that is not a biaojue_, leaves that list empty.
        /// </summary>
        private void dataGrid6_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            xuanju_list_child.Clear();
            if ((dataGrid6.SelectedItem as biaojue_) == null)
                return;
            xuanju_time = (dataGrid6.SelectedItem as biaojue_).Name;
            // Every xuanju_shijian whose timer equals the selected Name is matched, so elections
            // saved with the same timestamp text show their candidates together. The query is lazy
            // and only runs when the foreach below enumerates it.
            IEnumerable<XElement> xuanju_shijian =
               from el in doc_per.Descendants("xuanju_shijian")
               where el.Attribute("timer").Value == (dataGrid6.SelectedItem as biaojue_).Name
               select el;
            // Elements() takes all children of the matched elements, and poll is parsed back to an
            // int with Convert.ToInt32.
            IEnumerable<biaojue_> data =
                from ell in xuanju_shijian.Elements()
                select new biaojue_
                {
                    Name = ell.Attribute("name").Value,
                    Per_1 = Convert.ToInt32(ell.Attribute("poll").Value),
                    Pct_1 = ell.Attribute("percentage").Value,
                };
            foreach (biaojue_ value in data)//做循环
            { xuanju_list_child.Add(value); }
            dataGrid7.ItemsSource = xuanju_list_child;
        }
        /// <summary>
        /// Toggle handler for the comment round, using the same pattern. It first checks the
        /// election, voting and grading buttons. Its tally reads hashtable_pingyi and saves the
        /// result to pingyi_list and to pingyi_list_xml.
        /// </summary>
        private void M_C1_8_Bt1_Copy_Click(object sender, RoutedEventArgs e)
        {
            if (M_C1_8_Bt1_Copy1.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("election  has begun , please stop it.");
            else if (M_C1_8_Bt1_Copy2.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("voting  has begun , please stop it.");
            else if (M_C1_8_Bt1.Content.ToString() == "Stop")
                System.Windows.MessageBox.Show("grading  has begun , please stop it.");
            else
                switch (M_C1_8_Bt1_Copy.Content.ToString())
                {
                    case "Start comment":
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
                        }
                        M_C1_8_Bt1_Copy.Content = "Stop";
                        per_pingyi_sum_.Per_sum = Window3.per_sum_.Per_sum;
                        per_pingyi_sum_.Per_in = 0;
                        M_S.Per_in = CB_s1.SelectedIndex;
                        M_S.Per_sum = CB_m1.SelectedIndex;
                        // hashtable_pingyi is cleared at start and by the numbering reset. Its entries
                        // are still there after stop.
                        hashtable_pingyi.Clear();
                        biaojue.Per_1 = 0;
                        biaojue.Per_2 = 0;
                        biaojue.Per_3 = 0;
                        biaojue.Per_4 = 0;
                        biaojue.Per_5 = 0;
                        biaojue.Per_6 = 0;
                        biaojue.Per_7 = 0;
                        // The start code is "B_2" or "B_0" depending on first_1, as in the other
                        // two rounds.
                        if (first_1.IsChecked == false)
                        {
                            Send_.send_("B_0");
                        }
                        else if (first_1.IsChecked == true)
                        {
                            Send_.send_("B_2");
                        }
                        System.Threading.Thread.Sleep(36);
                        Send_.send_("Flag_Vol_EN");
                        if (M_S.Per_sum != 0 || M_S.Per_in != 0)
                        {
                            Win_Clock.Start();
                        }
                        M_clock_handler = null;
                        M_clock_int = 3;
                        M_clockEvent += new M_clock(Clock_event);
                        break;
                    case "Stop":
                        Enable_Radion(); 
                        M_Timer_Flag = true;
                        M_clock_handler = null;
                        M_T_5_B_FS2.IsEnabled = true;
                        tabControl3.SelectedIndex = 2;
                        Win_Clock.Stop();
                        textBlock7.Text = this.CB_m1.Text;
                        textBlock8.Text = this.CB_s1.Text;
                        M_C1_8_Bt1_Copy.Content = "Start comment";
                        Send_.send_("B_1");
                        tabControl3.SelectedIndex = 2;
                        foreach (object key in hashtable_pingyi.Keys)
                        {
                            // Uses the same 1/2/3 tally as the voting round. Each code adds to its
                            // own counter and to Per_4, and any other value is skipped.
                            switch (System.Convert.ToInt32(hashtable_pingyi[key]))
                            {
                                case 1:
                                    biaojue.Per_1 = biaojue.Per_1 + 1;
                                    biaojue.Per_4 = biaojue.Per_4 + 1;
                                    break;
                                case 2:
                                    biaojue.Per_2 = biaojue.Per_2 + 1;
                                    biaojue.Per_4 = biaojue.Per_4 + 1;
                                    break;
                                case 3:
                                    biaojue.Per_3 = biaojue.Per_3 + 1;
                                    biaojue.Per_4 = biaojue.Per_4 + 1;
                                    break;
                            }
                        }
                        // Per_5, Per_6 and Per_7 are derived the same way as in the voting round,
                        // from Window3.per_sum_.
                        biaojue.Per_5 = Window3.per_sum_.Per_sum - biaojue.Per_4;
                        biaojue.Per_6 = Window3.per_sum_.Per_sum;
                        biaojue.Per_7 = Window3.per_sum_.Per_in;
                        // The boxes get the counts in Per_3, Per_2, Per_1 order before the
                        // percentages are worked out.
                        Tb_manyi.Text = biaojue.Per_3.ToString();
                        Tb_jibenmanyi.Text = biaojue.Per_2.ToString();
                        Tb_bumanyi.Text = biaojue.Per_1.ToString();
                        TB_pingyi_yian.Text = biaojue.Per_4.ToString();
                        Tb_pingyi_weian.Text = biaojue.Per_5.ToString();
                        // Uses the same percentage rule and zero guard as the voting round.
                        if (Window3.per_sum_.Per_sum != 0)
                        {
                            biaojue.Pct_1 = (Math.Round(Convert.ToDouble(biaojue.Per_3) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            biaojue.Pct_2 = (Math.Round(Convert.ToDouble(biaojue.Per_2) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            biaojue.Pct_3 = (Math.Round(Convert.ToDouble(biaojue.Per_1) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            biaojue.Pct_4 = (Math.Round(Convert.ToDouble(biaojue.Per_4) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            biaojue.Pct_5 = (Math.Round(Convert.ToDouble(biaojue.Per_5) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        }
                        else
                        {
                            biaojue.Pct_1 = "0%";
                            biaojue.Pct_2 = "0%";
                            biaojue.Pct_3 = "0%";
                            biaojue.Pct_4 = "0%";
                            biaojue.Pct_5 = "0%";
                        }
                        // Row 2 of strList puts the counts first. Columns 0–4 are Per_3, Per_2,
                        // Per_1, Per_4 and Per_5, then columns 5 and 6 are Per_6 and Per_7, unlike
                        // row 0, where the totals lead.
                        strList[2, 5] = biaojue.Per_6.ToString();
                        strList[2, 6] = biaojue.Per_7.ToString();
                        strList[2, 0] = biaojue.Per_3.ToString();
                        strList[2, 1] = biaojue.Per_2.ToString();
                        strList[2, 2] = biaojue.Per_1.ToString();
                        strList[2, 3] = biaojue.Per_4.ToString();
                        strList[2, 4] = biaojue.Per_5.ToString();
                        strList[2, 7] = biaojue.Pct_1;
                        strList[2, 8] = biaojue.Pct_2;
                        strList[2, 9] = biaojue.Pct_3;
                        strList[2, 10] = biaojue.Pct_4;
                        strList[2, 11] = biaojue.Pct_5;
                        // Strictly more Per_3 (satisfied) than Per_1 (dissatisfied). The result
                        // text written here differs from the voting round's "through" / "not
                        // through".
                        if (biaojue.Per_1 < biaojue.Per_3)
                        {
                            biaojue.Name_zt = "通过";
                        }
                        else
                        {
                            biaojue.Name_zt = "未通过";
                        }
                        // As in voting, the timestamp names both the pingyi_list entry and the
                        // pingyi_xml record. The list entry is added before the save is tried.
                        string pingyi_time = DateTime.Now.ToString();
                        pingyi_list.Add(new biaojue_
                        {
                            Name = pingyi_time,
                            Name_zt = biaojue.Name_zt,
                            Per_1 = biaojue.Per_1,
                            Per_2 = biaojue.Per_2,
                            Per_3 = biaojue.Per_3,
                            Per_4 = biaojue.Per_4,
                            Per_5 = biaojue.Per_5,
                            Per_6 = biaojue.Per_6,
                            Per_7 = biaojue.Per_7
                        });

                        try
                        {
                            // Needs exactly one pingyi_list_xml element. Otherwise the catch shows
                            // the error message and nothing is saved.
                            XElement xe1 = (from ew in doc_per.Descendants("pingyi_list_xml")
                                            select ew).Single();
                            XElement xe2 = new XElement("pingyi_xml",
                            new XAttribute("per_1", biaojue.Per_1),
                            new XAttribute("per_2", biaojue.Per_2),
                            new XAttribute("per_3", biaojue.Per_3),
                            new XAttribute("per_4", biaojue.Per_4),
                            new XAttribute("per_5", biaojue.Per_5),
                            new XAttribute("per_6", biaojue.Per_6),
                            new XAttribute("per_7", biaojue.Per_7),
                            new XAttribute("Name_zt", biaojue.Name_zt),
                            new XAttribute("Name", pingyi_time));
                            xe1.Add(xe2);
                            doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
                        }
                        catch (Exception e1)
                        {
                            MessageBox.Show("Read and write data error!");
                        }
                        break;
                }
        }

        private void Button_Click_2(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Each direction button sends its command when the mouse is pressed and "Stop" when it is
        /// released, so every press sends a pair of commands. The Preview events fire before the
        /// button handles the mouse itself.
        /// </summary>
        private void Bt_Right_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Right");
        }

        private void Bt_Left_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Left");
        }

        private void Bt_Down_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Down");
        }

        private void Bt_Up_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            Send_.send_("Up");
        }

        /// <summary>
        /// Releasing any of the four direction buttons sends the same "Stop".
        /// </summary>
        private void Bt_Up_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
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
        /// Sends "Save" through Send_ and changes no local state.
        /// </summary>
        private void Bt_Save_Click(object sender, RoutedEventArgs e)
        {
            Send_.send_("Save");
        }
    }
}

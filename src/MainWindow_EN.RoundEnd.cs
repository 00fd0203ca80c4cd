/*
 * Closes a timed round of one of four kinds and records what it produced. Clock_event takes the
 * round number: 1 closes a vote, 2 an election, 3 a comment round and 4 a scoring round. Each case
 * first resets the shared controls: it stops the clock, re-enables the radio controls, shows the
 * results tab, relabels the start button and sends a round code through Send_. It then tallies the
 * ballots held in a hashtable and puts counts and percentages on screen, in strList or in a list
 * of biaojue_ rows. Last, it appends a timestamped record under the round's node in doc_per and
 * saves the whole document to Yu_hui_Ren_Yan.xml. Cases 1 and 3 tally into the same biaojue
 * object, and cases 1 to 3 divide by Window3.per_sum_.Per_sum.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Linq;

namespace WpfApplication13
{
    public partial class MainWindow_EN : Window
    {
        //时钟控件事件集中管理函数
        public void Clock_event(int i)
        {
            // Values other than 1 to 4 match no case and leave everything unchanged.
            switch (i)
            {            
                case 1://表决回车事件
                   // The reset steps run before the try block, so the results tab is shown and the
                   // clock stopped even when the file record later fails.
                   Enable_Radion();//允许方法
                    M_Timer_Flag = true;
                    M_clock_handler = null;
                    M_T_5_B_FS.IsEnabled = true;
                    tabControl1.SelectedIndex = 2;
                    Win_Clock.Stop();
                    // The texts of CB_m1 and CB_s1 are copied into textBlock7 and textBlock8;
                    // cases 2 and 3 do the same, but case 4 does not.
                    textBlock7.Text = CB_m1.Text;
                    textBlock8.Text = CB_s1.Text;
                    tabControl1.SelectedIndex = 2;
                    M_C1_8_Bt1_Copy2.Content = "Start voting";
                    // Each case sends its own fixed code through Send_.send_: A_1 here, then C_1,
                    // B_1 and D_1 in the others.
                    Send_.send_("A_1");
                    //记录xml文件中
                    foreach (object key in hashtable_biaojue.Keys)
                    {
                        // Values 1, 2 and 3 each raise their own counter and also Per_4, the count
                        // of ballots cast. Any other value, including a null that converts to 0,
                        // is skipped and counts as not cast. The counters are added to and not
                        // reset here, so they start from whatever biaojue holds. For example,
                        // values 3, 3, 2 and 5 add 2 to Per_3, 1 to Per_2 and 3 to Per_4.
                        int value = Convert.ToInt32(hashtable_biaojue[key]);
                        switch (value)
                        {
                            case 1:
                                biaojue.Per_1++;
                                biaojue.Per_4++;
                                break;
                            case 2:
                                biaojue.Per_2++;
                                biaojue.Per_4++;
                                break;
                            case 3:
                                biaojue.Per_3++;
                                biaojue.Per_4++;
                                break;                          
                        }                        
                    }
                    #region 结果统计
                    // Per_5 counts those who cast no 1, 2 or 3. With Per_sum 50 and Per_4 42,
                    // Per_5 is 8. Per_6 and Per_7 copy Per_sum and Per_in so that the saved record
                    // keeps them.
                    biaojue.Per_5 = Window3.per_sum_.Per_sum - biaojue.Per_4;
                    biaojue.Per_6 = Window3.per_sum_.Per_sum;
                    biaojue.Per_7 = Window3.per_sum_.Per_in;
                    // With Per_sum at zero the divisions would give NaN or an infinity, so every
                    // percentage is set to 0% instead.
                    if (Window3.per_sum_.Per_sum != 0) {
                        // The ratio is rounded to two decimals before it is scaled. For example, 12
                        // of 50 gives 0.24, shown as 24%; the scaled double is shown as it is, so 1
                        // of 7 gives 14.000000000000002%. Pct_1 follows Per_3 and Pct_3 follows
                        // Per_1, so the first three percentages run opposite to their counters.
                        biaojue.Pct_1 = ((Math.Round(((double)biaojue.Per_3 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                        biaojue.Pct_2 = ((Math.Round(((double)biaojue.Per_2 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                        biaojue.Pct_3 = ((Math.Round(((double)biaojue.Per_1 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                        // Pct_4 and Pct_5 split Per_sum into cast and not cast. For example, 42
                        // and 8 of 50 give 84% and 16%.
                        biaojue.Pct_4 = ((Math.Round(((double)biaojue.Per_4 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                        biaojue.Pct_5 = ((Math.Round(((double)biaojue.Per_5 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";

                    }
                    else {
                        biaojue.Pct_1 = "0%";
                        biaojue.Pct_2 = "0%";
                        biaojue.Pct_3 = "0%";
                        biaojue.Pct_4 = "0%";
                        biaojue.Pct_5 = "0%";
                    }
                    // The motion passes only when Per_3 (for) is strictly greater than Per_2
                    // (against). A tie fails, and Per_1 and Per_5 play no part in the verdict.
                    if (biaojue.Per_2 < biaojue.Per_3)
                    {
                        biaojue.Name_zt = "through";
                    }
                    else
                    {
                        biaojue.Name_zt = "not through";
                    }
                    // Row 0 of strList holds the vote in this column order: Per_6, Per_7, Per_3,
                    // Per_2, Per_1, Per_4, Per_5, then Pct_1 to Pct_5. Case 3 fills row 2 in a
                    // different order, so a reader of strList must follow the row.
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
                    // The five result boxes show counts only. The percentages and the verdict go
                    // to strList and the saved record.
                    tb_zan_cheng.Text = biaojue.Per_3.ToString();
                    tb_fan_dui.Text = biaojue.Per_2.ToString();
                    tb_qi_quan.Text = biaojue.Per_1.ToString();
                    tb_yi_an.Text = biaojue.Per_4.ToString();
                    tb_wei_an.Text = biaojue.Per_5.ToString();
                    // sj is declared here, but all switch sections share one scope, so cases 2 to
                    // 4 assign and reuse it; removing this declaration would break them. The time
                    // text, in the current culture's format, becomes both the list entry's Name
                    // and the XML record's Name, which links the two.
                    string sj = System.DateTime.Now.ToString();
                    // The snapshot copies the counts, the verdict and the time but not the Pct
                    // strings, so biaojue_list entries carry no percentages.
                    biaojue_list.Add(new biaojue_
                    {
                        Name = sj,
                        Name_zt = biaojue.Name_zt,
                        Per_1 = biaojue.Per_1,
                        Per_2 = biaojue.Per_2,
                        Per_3 = biaojue.Per_3,
                        Per_4 = biaojue.Per_4,
                        Per_5 = biaojue.Per_5,
                        Per_6 = biaojue.Per_6,
                        Per_7 = biaojue.Per_7,

                    });
                    #endregion
                    #region 记录结果
                    // Any failure while finding the node or saving is reported. The in-memory
                    // lists and the screen are already updated by then, so only the file record is
                    // lost.
                    try
                    {
                        // Single throws when the document has no biaojue_list_xml element or more
                        // than one. Either way the catch below runs and nothing is saved.
                        XElement doc_per_A = doc_per.Descendants("biaojue_list_xml").Single();
                        // per_1 to per_7 mirror Per_1 to Per_7 one to one. Percentages are not
                        // written, but they can be rebuilt from per_1 to per_6.
                        XElement doc_per_A_a = new XElement("biaojue_xml",
                            new XAttribute("per_1", biaojue.Per_1),
                            new XAttribute("per_2", biaojue.Per_2),
                            new XAttribute("per_3", biaojue.Per_3),
                            new XAttribute("per_4", biaojue.Per_4),
                            new XAttribute("per_5", biaojue.Per_5),
                            new XAttribute("per_6", biaojue.Per_6),
                            new XAttribute("per_7", biaojue.Per_7),
                            new XAttribute("Name_zt",biaojue.Name_zt),
                            new XAttribute("Name", sj)
                            );
                        // The record goes into doc_per before the save. If Save throws, the record
                        // stays in memory and is written by the next successful save of any case.
                        doc_per_A.Add(doc_per_A_a);
                        // The whole doc_per is written to the source folder two levels above the
                        // base directory, so records appended earlier by other cases are saved
                        // too.
                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Read and write data error!");
                    }
                    #endregion
                    break;
                case 2://选举结束  
                    // Apart from the tab control, the start button and the round code, this reset
                    // matches case 1.
                    Enable_Radion();//允许方法
                    M_Timer_Flag = true;
                    M_clock_handler = null;
                    M_T_5_B_FS1.IsEnabled = true;
                    tabControl2.SelectedIndex = 2;
                    Win_Clock.Stop();
                    textBlock7.Text = CB_m1.Text;
                    textBlock8.Text = CB_s1.Text;
                    tabControl2.SelectedIndex = 2;
                    Send_.send_("C_1");
                    M_C1_8_Bt1_Copy1.Content = "Start election";
                    // Each value in hashtable_xuanju_piao is one candidate choice. hashtable_xuanju is keyed
                    // by that value and counts how often it occurs.
                    foreach (object choice in hashtable_xuanju_piao.Values)
                    {
                        // For example, choice values A, B, A add 2 to A and 1 to B. The table is
                        // not emptied here, so counts build on whatever it already holds.
                        if (hashtable_xuanju.ContainsKey(choice))
                        {
                            hashtable_xuanju[choice] = Convert.ToInt32(hashtable_xuanju[choice]) + 1;
                        }
                        else {//插入,若插入的不存在的键则新增一个键值对
                            hashtable_xuanju.Add(choice, 1);
                        }
                    }
                    #region 记录结果
                    try
                    {
                        // This entry is added before any XML lookup, so it stays in the list even
                        // if the lookup below throws. Its time also names the XML record.
                        sj = System.DateTime.Now.ToString();
                        xuanju_name_list.Add(new biaojue_ { Name = sj});
                        // Single throws unless exactly one xuanju_list_xml element exists, and the
                        // catch then reports it without saving.
                        XElement doc_per_A = doc_per.Descendants("xuanju_list_xml").Single();
                        // Each candidate's xuanju_xml element is added as a child of this
                        // xuanju_shijian element, so one election forms one element with its
                        // candidates inside.
                        XElement doc_per_A_a = new XElement("xuanju_shijian", new XAttribute("timer", sj));
                        doc_per_A.Add(doc_per_A_a);
                    #endregion
                        // Candidates come out in the table's key enumeration order, and that order
                        // carries into xuanju_list and the XML. xuanju_list is appended to and not
                        // cleared here.
                        foreach (object key in hashtable_xuanju.Keys)
                        {
                            #region 选举统计
                            // A candidate's share is its count over Per_sum, not over ballots
                            // cast. For example, 5 of 20 gives 0.25, shown as 25%. With Per_sum at
                            // zero the share is written as 0%.
                            if (Window3.per_sum_.Per_sum == 0)
                            {
                                xuanju_list.Add(new biaojue_
                                {
                                    Name = key.ToString(),
                                    Per_1 = Convert.ToInt32(hashtable_xuanju[key]),
                                    Pct_1 = "0%"
                                });
                            }
                            else
                            {
                                xuanju_list.Add(new biaojue_
                                {
                                    Name = key.ToString(),
                                    Per_1 = Convert.ToInt32(hashtable_xuanju[key]),
                                    Pct_1 = ((Math.Round((Convert.ToDouble(hashtable_xuanju[key]) / (Window3.per_sum_.Per_sum)), 2) * 100).ToString() + "%")
                                });
                            }
                            #endregion
                            #region 记录结果
                            // The XML repeats the same count and share. Here the percentage is
                            // built by concatenating the double with "%", which gives the same
                            // text as ToString above.
                            if (Window3.per_sum_.Per_sum == 0)
                            {
                                XElement doc_per_A_a1 = new XElement("xuanju_xml",
                                    new XAttribute("name", key.ToString()),
                                    new XAttribute("poll", Convert.ToInt32(hashtable_xuanju[key])),
                                    new XAttribute("percentage", "0%")
                                    );
                                doc_per_A_a.Add(doc_per_A_a1);
                            }
                            else
                            {
                                XElement doc_per_A_a1 = new XElement("xuanju_xml",
                                    new XAttribute("name", key.ToString()),
                                    new XAttribute("poll", Convert.ToInt32(hashtable_xuanju[key])),
                                    new XAttribute("percentage", Math.Round(Convert.ToDouble(hashtable_xuanju[key]) / (Window3.per_sum_.Per_sum), 2) * 100 + "%"));
                                doc_per_A_a.Add(doc_per_A_a1);
                            }
                            #endregion
                        }
                        // The grid is pointed at xuanju_list only after every candidate is added,
                        // and only if the lookup above succeeded.
                        Datagrid_xuan_ju_1.ItemsSource = xuanju_list;
                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Read and write data error!");
                    }
                    break;
                // Same tally as the vote, but the ballots come from hashtable_pingyi and the results go
                // to row 2 of strList.
                case 3://评议结束
                    // Unlike cases 1, 2 and 4, this case leaves M_clock_handler as it is.
                    Enable_Radion();//允许方法
                    M_Timer_Flag = true;
                    M_T_5_B_FS2.IsEnabled = true;
                    tabControl3.SelectedIndex = 2;
                    Win_Clock.Stop();                 
                    textBlock7.Text = CB_m1.Text;
                    textBlock8.Text = CB_s1.Text;
                    M_C1_8_Bt1_Copy.Content = "Start comment";
                    Send_.send_("B_1");
                    tabControl3.SelectedIndex = 2;
                    // The counters are the same biaojue fields that case 1 uses, so they start
                    // from whatever biaojue holds when this case runs. Values outside 1 to 3 again
                    // count only toward Per_5.
                    foreach (object key in hashtable_pingyi.Keys)
                    {
                        int value = Convert.ToInt32(hashtable_pingyi[key]);
                        switch (value)
                        {
                            case 1:
                                biaojue.Per_1++;
                                biaojue.Per_4++;
                                break;
                            case 2:
                                biaojue.Per_2++;
                                biaojue.Per_4++;
                                break;
                            case 3:
                                biaojue.Per_3++;
                                biaojue.Per_4++;
                                break;                           
                        }
                    }
                    #region 结果统计
                 
                    biaojue.Per_5 = Window3.per_sum_.Per_sum - biaojue.Per_4;
                    biaojue.Per_6 = Window3.per_sum_.Per_sum;
                    biaojue.Per_7 = Window3.per_sum_.Per_in;

                    Tb_manyi.Text = biaojue.Per_3.ToString();
                    Tb_jibenmanyi.Text = biaojue.Per_2.ToString();//基本满意
                    Tb_bumanyi.Text = biaojue.Per_1.ToString();
                    TB_pingyi_yian.Text = biaojue.Per_4.ToString();
                    Tb_pingyi_weian.Text = biaojue.Per_5.ToString();
                    // Pct_1 to Pct_5 use the same reversed mapping as in case 1: Pct_1 comes from
                    // Per_3 and Pct_3 from Per_1.
                    if (Window3.per_sum_.Per_sum != 0) {

                        biaojue.Pct_1 = ((Math.Round(((double)biaojue.Per_3 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                        biaojue.Pct_2 = ((Math.Round(((double)biaojue.Per_2 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                        biaojue.Pct_3 = ((Math.Round(((double)biaojue.Per_1 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                        biaojue.Pct_4 = ((Math.Round(((double)biaojue.Per_4 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                        biaojue.Pct_5 = ((Math.Round(((double)biaojue.Per_5 / Window3.per_sum_.Per_sum), 2) * 100)).ToString() + "%";
                    }
                    else {

                        biaojue.Pct_1 = "0%";
                        biaojue.Pct_2 = "0%";
                        biaojue.Pct_3 = "0%";
                        biaojue.Pct_4 = "0%";
                        biaojue.Pct_5 = "0%";
                    }
                    // Per_3 (satisfied) must exceed Per_1 (dissatisfied), so a tie gives "not
                    // through".
                    if (biaojue.Per_1 <biaojue.Per_3)
                    {
                        biaojue.Name_zt = "through";
                    }
                    else {
                        biaojue.Name_zt = "not through";
                    }
                    // Row 2 puts the counts first: Per_3, Per_2, Per_1, Per_4 and Per_5 fill
                    // columns 0 to 4, then Per_6 and Per_7 fill 5 and 6, and Pct_1 to Pct_5 fill 7
                    // to 11.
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
                    sj = System.DateTime.Now.ToString();
                    // As with the vote, the snapshot keeps the counts, the verdict and the time,
                    // but no percentages.
                    pingyi_list.Add(new biaojue_
                    {
                        Name = sj,
                        Name_zt = biaojue.Name_zt,
                        Per_1 = biaojue.Per_1,
                        Per_2 = biaojue.Per_2,
                        Per_3 = biaojue.Per_3,
                        Per_4 = biaojue.Per_4,
                        Per_5 = biaojue.Per_5,
                        Per_6 = biaojue.Per_6,
                        Per_7 = biaojue.Per_7,

                    });
                    #endregion
                    #region 记录结果
                    try
                    {
                        // Single throws unless exactly one pingyi_list_xml element exists. The
                        // record written below has the same attributes as the vote record.
                        XElement doc_per_A = doc_per.Descendants("pingyi_list_xml").Single();
                        XElement doc_per_A_a = new XElement("pingyi_xml",
                            new XAttribute("per_1", biaojue.Per_1),
                            new XAttribute("per_2", biaojue.Per_2),
                            new XAttribute("per_3", biaojue.Per_3),
                            new XAttribute("per_4", biaojue.Per_4),
                            new XAttribute("per_5", biaojue.Per_5),
                            new XAttribute("per_6", biaojue.Per_6),
                            new XAttribute("per_7", biaojue.Per_7),
                            new XAttribute("Name_zt",biaojue.Name_zt),
                            new XAttribute("Name", sj)
                            );
                        doc_per_A.Add(doc_per_A_a);
                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Read and write data error!");
                    }
                    #endregion
                            
                    break;
                case 4://评分结束
                    // Unlike the other cases, this one does not copy CB_m1 and CB_s1 into
                    // textBlock7 and textBlock8.
                    Enable_Radion();//允许方法
                    M_Timer_Flag = true;
                    M_clock_handler = null;
                    tabControl4.SelectedIndex = 2;
                    M_T_5_B_FS3.IsEnabled = true;
                    Win_Clock.Stop();
                    tabControl4.SelectedIndex = 2;
                    M_C1_8_Bt1.Content = "Start grade";
                    Send_.send_("D_1");
                    // As in the election, this list entry is added before the XML lookup and
                    // survives a failed lookup. Its time also names the XML record.
                    sj = System.DateTime.Now.ToString();
                    pingfen_name_list.Add(new biaojue_ { Name = sj});
                    #region 记录结果
                    try
                    {
                        // Single throws unless exactly one pingfen_list_xml element exists, and
                        // the catch reports it.
                        XElement doc_per_A = doc_per.Descendants("pingfen_list_xml").Single();
                        XElement doc_per_A_a = new XElement("pingfen_shijian", new XAttribute("timer", sj));
                        doc_per_A.Add(doc_per_A_a);
                        #endregion
                        // Each key's score is stored exactly as it is held in hashtable_pingfen. No
                        // percentage or verdict is derived for scoring.
                        foreach (object key in hashtable_pingfen.Keys)
                        {
                            // A null score converts to 0. A score that cannot convert throws into
                            // the catch, and then the entries added so far stay in pingfen_list
                            // and doc_per but are not saved.
                            pingfen_list.Add(new biaojue_
                            {
                                Name = key.ToString(),
                                Per_1 = Convert.ToInt32(hashtable_pingfen[key])
                            });
                            #region 记录结果
                            // Each pingfen_xml element holds a name and a score and sits as a
                            // child of this round's pingfen_shijian element.
                            XElement doc_per_A_a1 = new XElement("pingfen_xml", new XAttribute("name", key.ToString()), new XAttribute("score", Convert.ToInt32(hashtable_pingfen[key])));
                            doc_per_A_a.Add(doc_per_A_a1);
                            #endregion
                        }
                        // ItemsSource is bound to pingfen_list itself, which is cleared when the
                        // score round starts, so the grid shows this round.
                        dataGrid_pingfen.ItemsSource = pingfen_list;
                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Read and write data error!");
                    }         
                    break;                          
            }
        }       
    }
}

/*
 * Ends a timed round when its clock fires. Clock_event receives the round number 1 to 4, runs
 * closing steps on the controls and timer state, tallies the ballots held in that round's
 * Hashtable, and then shows, lists and saves the result. Cases 1 and 3 count the values 1, 2 and 3
 * into the shared biaojue counters, derive shares and a pass status, fill a row of strList and the
 * text boxes, and append a copy of the counters to a list. Cases 2 and 4 build one row per key
 * from hashtable_xuanju or hashtable_pingfen and bind those rows to a grid. Every case adds an
 * element under its own container in the shared XDocument doc_per and saves the whole document
 * inside a try that reports any failure with a message box.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Xml.Linq;

namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// The number selects the round. Each case runs the same closing steps before its own
        /// tally, and a number outside 1 to 4 matches no case and does nothing.
        /// </summary>
        public void Clock_event(int i)
        {            
            switch (i)
            {
                   
                case 1:
                    // These are the closing steps each case repeats: Enable_Radion runs,
                    // M_Timer_Flag is set, M_clock_handler is cleared, a button is enabled, the
                    // tab control moves to its result page at index 2, and Win_Clock stops. The
                    // button text set here is the caption used to start the next round.
                    Enable_Radion();                    
                    M_Timer_Flag = true;
                    M_clock_handler = null;
					M_T_5_B_FS.IsEnabled = true;
                    tabControl1.SelectedIndex = 2;
                    Win_Clock.Stop();
                    // The text of CB_m1 and CB_s1 is copied into textBlock7 and textBlock8. Cases
                    // 1 to 3 do this, and case 4 skips it.
                    textBlock7.Text = CB_m1.Text;
                    textBlock8.Text = CB_s1.Text;
                    tabControl1.SelectedIndex = 2;
                    M_C1_8_Bt1_Copy2.Content = "开始表决";
                    Send_.send_("A_1");
                    //处理计票问题
                    foreach (var key in hashtable_biaojue.Keys)
                    {
                      

                        int value ;
                        // This conversion runs outside the try, so a ballot value that is not a
                        // number throws out of the method here. A null value converts to 0 and is
                        // not counted.
                        value = Convert.ToInt32(hashtable_biaojue[key]);
                        
                        // Only 1, 2 and 3 are counted. Each one adds to its own counter and to
                        // Per_4, so Per_4 is the number of such ballots, and any other value falls
                        // into Per_5 below. Example: the values 3, 3, 2, 1, 7 give Per_3=2,
                        // Per_2=1, Per_1=1, Per_4=4. The counters are incremented, not assigned,
                        // so the result builds on whatever biaojue holds on entry.
                        switch (value)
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
                        }
                    }

                    //计算比率 
                    biaojue.Per_5 = Window3.per_sum_.Per_sum - biaojue.Per_4;
                    // Per_5, set just above, is Per_sum minus Per_4. With Per_sum 10 and Per_4 4
                    // it is 6. Per_6 copies Per_sum, and Per_7 copies Per_in, both from
                    // Window3.per_sum_.
                    biaojue.Per_6 = Window3.per_sum_.Per_sum;
                    biaojue.Per_7 = Window3.per_sum_.Per_in;
                    // With a zero Per_sum, the double division would give NaN or Infinity, so
                    // every share is set to "0%" instead.
                    if (Window3.per_sum_.Per_sum != 0)
                    {
                        // Rounding to two places happens before scaling. Example: 7 of 20 gives
                        // 0.35, shown as "35%"; the scaled double is shown as it is, so 1 of 7 gives
                        // "14.000000000000002%". Because each share is rounded on its own, the parts
                        // need not add up to 100%.
                        biaojue.Pct_1 = (Math.Round((double)biaojue.Per_3 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        // The shares are crossed with the counters. Pct_1 comes from Per_3, Pct_2
                        // from Per_2 and Pct_3 from Per_1, then Pct_4 and Pct_5 from Per_4 and
                        // Per_5. Each is a share of Per_sum, not of the ballots cast.
                        biaojue.Pct_2 = (Math.Round((double)biaojue.Per_2 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        biaojue.Pct_3 = (Math.Round((double)biaojue.Per_1 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        biaojue.Pct_4 = (Math.Round((double)biaojue.Per_4 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        biaojue.Pct_5 = (Math.Round((double)biaojue.Per_5 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                    }
                    else
                    {
                        biaojue.Pct_1 = "0%";
                        biaojue.Pct_2 = "0%";
                        biaojue.Pct_3 = "0%";
                        biaojue.Pct_4 = "0%";
                        biaojue.Pct_5 = "0%";
                    }

                    //判断是否通过
                    if (biaojue.Per_2 < biaojue.Per_3)
                    {
                        // A pass needs strictly more value-3 ballots than value-2 ballots, and
                        // value-1 ballots play no part. A tie such as 5 and 5 takes the else
                        // branch.
                        biaojue.Name_zt = "通过";
                    }
                    else
                    {
                        biaojue.Name_zt = "未通过";
                    }

                    //结果在xaml中显示
                    strList[0, 0] = biaojue.Per_6.ToString();
                    // Row 0 of strList holds this round. Columns 0 and 1 hold Per_6 and Per_7,
                    // columns 2 to 6 hold Per_3, Per_2, Per_1, Per_4 and Per_5, and columns 7 to
                    // 11 hold the five shares.
                    strList[0, 1] = biaojue.Per_7.ToString();

                    strList[0, 2] = biaojue.Per_3.ToString();
                    strList[0, 3] = biaojue.Per_2.ToString();
                    strList[0, 4] = biaojue.Per_1.ToString();
                    strList[0, 5] = biaojue.Per_4.ToString();
                    strList[0, 6] = biaojue.Per_5.ToString();

                    //投票比例
                    strList[0, 7] = biaojue.Pct_1;
                    strList[0, 8] = biaojue.Pct_2;
                    strList[0, 9] = biaojue.Pct_3;
                    strList[0, 10] = biaojue.Pct_4;
                    strList[0, 11] = biaojue.Pct_5;

                    // The text boxes get the same five counts in the same order as columns 2 to 6
                    // of row 0.
                    tb_zan_cheng.Text = biaojue.Per_3.ToString();
                    tb_fan_dui.Text = biaojue.Per_2.ToString();
                    tb_qi_quan.Text = biaojue.Per_1.ToString();
                    tb_yi_an.Text = biaojue.Per_4.ToString();
                    tb_wei_an.Text = biaojue.Per_5.ToString();

                    // One timestamp, formatted by the current culture, names both the list entry
                    // and the XML record.
                    string B_date = DateTime.Now.ToString();

                    // A new biaojue_ is filled from the counters, so later changes to biaojue
                    // leave this entry as it is. The shares Pct_1 to Pct_5 are carried neither
                    // into it nor into the XML record.
                    biaojue_list.Add(new biaojue_ { 
                    Name= B_date, Name_zt=biaojue.Name_zt, Per_1=biaojue.Per_1,Per_2=biaojue.Per_2,Per_3=biaojue.Per_3,
                        Per_4=biaojue.Per_4,Per_5=biaojue.Per_5,Per_6=biaojue.Per_6,Per_7=biaojue.Per_7});

                    //投票记录添加到XML文件里去
                    try
                    {
                        // Single() throws unless the loaded record has exactly one
                        // biaojue_list_xml element; the catch below then skips the file write and
                        // reports it, while the screen and biaojue_list already hold the result.
                        XElement biaojue_list_xml = doc_per.Descendants("biaojue_list_xml").Single();
                        // The attribute names follow the counter names, so per_1 holds Per_1 and
                        // not the first share.
                        XElement Tp_xml_a = new XElement("biaojue_xml",
                                                            new XAttribute("per_1", biaojue.Per_1),
                                                            new XAttribute("per_2", biaojue.Per_2),
                                                            new XAttribute("per_3", biaojue.Per_3),
                                                            new XAttribute("per_4", biaojue.Per_4),
                                                            new XAttribute("per_5", biaojue.Per_5),
                                                            new XAttribute("per_6", biaojue.Per_6),
                                                            new XAttribute("per_7", biaojue.Per_7),
                                                            new XAttribute("Name_zt", biaojue.Name_zt),
                                                            new XAttribute("Name", B_date)); 
              
                        // The record joins doc_per before Save. If Save throws, the record stays
                        // in memory and is written by the next Save that succeeds.
                        biaojue_list_xml.Add(Tp_xml_a);
                        // Save rewrites the whole document, earlier records included, to a file
                        // under source two folders above the executable's base directory.
                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml"); 
                    }
                    catch (Exception)
                    {
                        // Every exception type is caught and shown with the same text, so a failed
                        // lookup and a failed Save look alike to the user.
                        MessageBox.Show("读写数据出错！");
                    }
                    break;
           
                case 2:
                    Enable_Radion();
                    M_Timer_Flag = true;
                    M_clock_handler = null;
					M_T_5_B_FS1.IsEnabled = true;
                    tabControl2.SelectedIndex = 2;
                    Win_Clock.Stop();
                    textBlock7.Text = CB_m1.Text;
                    textBlock8.Text = CB_s1.Text;
                    tabControl2.SelectedIndex = 2;
                    // Case 2 runs the same closing steps as case 1, here on tabControl2 and
                    // M_T_5_B_FS1.
                    Send_.send_("C_1");
                    M_C1_8_Bt1_Copy1.Content = "开始选举";
                    //处理计票问题
                    foreach (var key in hashtable_xuanju_piao.Values)
                    {
                        // hashtable_xuanju is cleared when the election starts, so it counts this
                        // election only.
                        if (hashtable_xuanju.ContainsKey(key))
                        {

                            // Each value of hashtable_xuanju_piao is used as a key of
                            // hashtable_xuanju. Its count goes up by one here, or starts at 1
                            // below. Example: the values A, B, A give A=2 and B=1. A null value
                            // would throw from ContainsKey, since Hashtable rejects null keys, and
                            // this loop runs outside the try.
                            hashtable_xuanju[key] = Convert.ToInt32(hashtable_xuanju[key]) + 1;
                        }
                        else
                        {
                            hashtable_xuanju.Add(key, 1);
                        }

                    } 
                    //新添加投票结果
                    try
                    {
                        // The time entry is added before the XML lookup, so it stays in the list
                        // even when the lookup throws and no candidates are added. One timestamp
                        // names both the entry and the XML record, so the two can be matched.
                        string X_date = DateTime.Now.ToString();
                        xuanju_name_list.Add(new biaojue_ { Name = X_date });
                        XElement xuanju_list_xml = doc_per.Descendants("xuanju_list_xml").Single();
                        XElement Date_xuanju=new XElement("xuanju_shijian",new  XAttribute("timer",X_date));
                        // The time element is attached before it has children. Because it is the
                        // same object, the xuanju_xml children added below appear inside it in
                        // doc_per.
                        xuanju_list_xml.Add(Date_xuanju);
                        foreach (var key in hashtable_xuanju.Keys)
                        {
                            String bt_pct;
                            // With a zero Per_sum every key gets "0%". Otherwise a key's count is
                            // divided by Per_sum, rounded and scaled, so 2 of 8 gives 0.25 and
                            // "25%". The grid row and the XML attribute use the same formula.
                            if (Window3.per_sum_.Per_sum == 0)
                            {
                           
                                xuanju_list.Add(new biaojue_ { Name = key.ToString(), Per_1 = Convert.ToInt32(hashtable_xuanju[key]), Pct_1 = "0" + "%" });
                                  bt_pct = "0" + "%";
                            }
                            else
                            {
                                xuanju_list.Add(new biaojue_ { Name = key.ToString(), Per_1 = Convert.ToInt32(hashtable_xuanju[key]), Pct_1 = (Math.Round(Convert.ToDouble(hashtable_xuanju[key]) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%" });
                            bt_pct= (Math.Round(Convert.ToDouble(hashtable_xuanju[key]) / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                            }
                            // poll holds the key's count, and percentage holds the same text as
                            // that row's Pct_1.
                            XElement Tp_xml2 = new XElement("xuanju_xml", new XAttribute("name", key.ToString()), new XAttribute("poll", Convert.ToInt32(hashtable_xuanju[key])), new XAttribute("percentage", bt_pct ));
                            Date_xuanju.Add(Tp_xml2);
                        }
                        // The list instance itself is bound; it is cleared when the election
                        // starts, so the grid shows this election.
                        Datagrid_xuan_ju_1.ItemsSource = xuanju_list;

                        // As in case 1, the whole document is written, including the time element
                        // and all its children.
                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml"); 
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("读写数据出错！");
                    }
                    break;
                case 3:
                    Enable_Radion();
                    M_Timer_Flag = true;
                    M_clock_handler = null;
					M_T_5_B_FS2.IsEnabled = true;
                    tabControl3.SelectedIndex = 2;
                    Win_Clock.Stop();
                    textBlock7.Text = CB_m1.Text;
                    textBlock8.Text = CB_s1.Text;
                    M_C1_8_Bt1_Copy.Content = "开始评议";
                    Send_.send_("B_1");
                    tabControl3.SelectedIndex = 2;
                    //处理计票问题
                    foreach (var key in hashtable_pingyi.Keys)
                    {
                        int value;
                        value = Convert.ToInt32(hashtable_pingyi[key]);
                        // The counting is the same as in case 1: the values 1, 2 and 3 go to
                        // Per_1, Per_2 and Per_3 and to Per_4, and other values go to none of
                        // them. The counters belong to the same biaojue object used by case 1.
                        switch (value)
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
                        }
                    }

                    //计算比率 
                    biaojue.Per_5 = Window3.per_sum_.Per_sum - biaojue.Per_4;
                    biaojue.Per_6 = Window3.per_sum_.Per_sum;
                    biaojue.Per_7 = Window3.per_sum_.Per_in;
                    // In the review, the text boxes are filled before the percentages are worked
                    // out; they show counts only.
                    Tb_manyi.Text = biaojue.Per_3.ToString();
                    Tb_jibenmanyi.Text = biaojue.Per_2.ToString();
                    Tb_bumanyi.Text = biaojue.Per_1.ToString();
                    TB_pingyi_yian.Text = biaojue.Per_4.ToString();
                    Tb_pingyi_weian.Text = biaojue.Per_5.ToString();
                    if (Window3.per_sum_.Per_sum != 0)
                    {
                        biaojue.Pct_1 = (Math.Round((double)biaojue.Per_3 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        biaojue.Pct_2 = (Math.Round((double)biaojue.Per_2 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        biaojue.Pct_3 = (Math.Round((double)biaojue.Per_1 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        biaojue.Pct_4 = (Math.Round((double)biaojue.Per_4 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                        biaojue.Pct_5 = (Math.Round((double)biaojue.Per_5 / Window3.per_sum_.Per_sum, 2) * 100).ToString() + "%";
                    }
                    else
                    {
                        // (0 * 100).ToString() is "0", so each share reads "0%", as in case 1.
                        biaojue.Pct_1 = (0 * 100).ToString() + "%";
                        biaojue.Pct_2 = (0 * 100).ToString() + "%";
                        biaojue.Pct_3 = (0 * 100).ToString() + "%";
                        biaojue.Pct_4 = (0 * 100).ToString() + "%";
                        biaojue.Pct_5 = (0 * 100).ToString() + "%";
                    }

                    //结果在xaml中显示
                    strList[2, 5] = biaojue.Per_6.ToString();
                    // Row 2 puts Per_6 and Per_7 in columns 5 and 6 and the counts Per_3, Per_2,
                    // Per_1, Per_4 and Per_5 in columns 0 to 4, a different layout from row 0.
                    // Columns 7 to 11 hold the shares in the same order as row 0.
                    strList[2, 6] = biaojue.Per_7.ToString();
                    strList[2, 0] = biaojue.Per_3.ToString();
                    strList[2, 1] = biaojue.Per_2.ToString();
                    strList[2, 2] = biaojue.Per_1.ToString();
                    strList[2, 3] = biaojue.Per_4.ToString();
                    strList[2, 4] = biaojue.Per_5.ToString();

                    //投票比例
                    strList[2, 7] = biaojue.Pct_1;
                    strList[2, 8] = biaojue.Pct_2;
                    strList[2, 9] = biaojue.Pct_3;
                    strList[2, 10] = biaojue.Pct_4;
                    strList[2, 11] = biaojue.Pct_5;

                    //判断是否通过
                    if (biaojue.Per_1 < biaojue.Per_3)
                    {
                        // Here a pass compares value-3 ballots with value-1 ballots and leaves
                        // Per_2 out. Per_3=4, Per_2=10 and Per_1=3 still passes.
                        biaojue.Name_zt = "通过";
                    }
                    else
                    {
                        biaojue.Name_zt = "未通过";
                    }

                    string P_date = DateTime.Now.ToString();
                    // The entry is built as in case 1. P_date names both this entry and the XML
                    // record's Name attribute.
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
                        Per_7 = biaojue.Per_7

                    });

                    //评议记录添加到XML文件里去
                    try
                    {
                        // The record goes under pingyi_list_xml with the same attributes as case
                        // 1. A missing or repeated container throws into the catch before anything
                        // is added.
                        XElement pingyi_list_xml = doc_per.Descendants("pingyi_list_xml").Single();
                        XElement Tp_xml_a = new XElement("pingyi_xml",
                                                            new XAttribute("per_1", biaojue.Per_1),
                                                            new XAttribute("per_2", biaojue.Per_2),
                                                            new XAttribute("per_3", biaojue.Per_3),
                                                            new XAttribute("per_4", biaojue.Per_4),
                                                            new XAttribute("per_5", biaojue.Per_5),
                                                            new XAttribute("per_6", biaojue.Per_6),
                                                            new XAttribute("per_7", biaojue.Per_7),
                                                            new XAttribute("Name_zt", biaojue.Name_zt),
                                                            new XAttribute("Name", P_date));

                        pingyi_list_xml.Add(Tp_xml_a);
                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("读写数据出错！");
                    }
                    break;
                case 4:
                    Enable_Radion();
                    M_Timer_Flag = true;
                    M_clock_handler = null;
                    tabControl4.SelectedIndex = 2;
					M_T_5_B_FS3.IsEnabled = true;
                    Win_Clock.Stop();
                    tabControl4.SelectedIndex = 2;
                    M_C1_8_Bt1.Content = "开始评分";
                    Send_.send_("D_1");

                    //新添加投票结果
                    string D_date = DateTime.Now.ToString();
                    // The time entry is added before the try, so it stays in pingfen_name_list
                    // even when the lookup or Save fails. D_date also becomes the timer attribute
                    // of the pingfen_shijian element.
                    pingfen_name_list.Add(new biaojue_ { Name = D_date });
                    

                    try
                    { 
                        XElement pingfen_list_xml = doc_per.Descendants("pingfen_list_xml").Single();
                        XElement Date_pingfen = new XElement("pingfen_shijian", new XAttribute("timer", D_date));
                        pingfen_list_xml.Add(Date_pingfen);
                        // Scores are written in the order of hashtable_pingfen's keys; a Hashtable does
                        // not keep insertion order.
                        foreach (var key in hashtable_pingfen.Keys)
                        {
                            // pingfen_list is cleared when the score round starts, so the grid
                            // shows this round.
                            pingfen_list.Add(new biaojue_ { Name = key.ToString(), Per_1 = Convert.ToInt32(hashtable_pingfen[key]) });
                            // Each key becomes one grid row and one pingfen_xml child, with its
                            // value converted to an int as the score. A value that is not a number
                            // throws into the catch after any earlier rows were already added.
                            XElement Tp_xml = new XElement("pingfen_xml", new XAttribute("name", key.ToString()), new XAttribute("score", Convert.ToInt32(hashtable_pingfen[key])));
                            Date_pingfen.Add(Tp_xml);
                        }
                        // The grid is bound to pingfen_list only after the loop has filled it.
                        dataGrid_pingfen.ItemsSource = pingfen_list;

                        // The whole document is saved with the new pingfen_shijian element and its
                        // children.
                        doc_per.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml"); 
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("读写数据出错！");
                    }
                   break;
            } 
        }
    }
}

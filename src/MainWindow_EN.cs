/*
 * Loads attendee, voting, election, comment and grading records from an XML file two folders above
 * the base directory into data grids, and ties buttons, sliders, combo boxes and count displays to
 * shared state on Window3 through Binding_Class.BD_. Four one-second DispatcherTimers run beside
 * the UI: Win1_timer2 keeps restarting Win1_timer1, which sends one query command per start while
 * M_Timer_Flag is set, and Win_Clock counts down a two-part display held in M_S and then calls
 * M_clock_handler. Menu radio handlers move Tab_C_1 between pages, and most of them also send a
 * command through Send_.send_. auto_ reads the current page and T_4_1 to set what Window2_EN
 * shows.
 */
using System;
using System.Linq;
using System.IO.Ports;
using System.Xml.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Threading;
using System.Runtime.CompilerServices;
using Microsoft.Expression.Controls;
using System.Windows.Interop;
using System.Printing;

namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow_EN : System.Windows.Window
    {
        /// <summary>
        /// A biaojue_ record with all seven Per_ counts set to zero when the window is created.
        /// </summary>
        biaojue_ biaojue = new biaojue_
        {
            Per_1 = 0,
            Per_2 = 0,
            Per_3 = 0,
            Per_4 = 0,
            Per_5 = 0,
            Per_6 = 0,
            Per_7 = 0
        };
        /// <summary>
        /// Loaded in a field initializer, so it runs before the constructor body. A missing or
        /// malformed file throws during construction, outside the try block below that handles read
        /// errors.
        /// </summary>
        public XElement doc_per = XElement.Load(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Yu_hui_Ren_Yan.xml");
        /// <summary>
        /// Win1_timer1 and Win1_timer2 work as a pair for polling, and Win_Clock drives the
        /// countdown display. Each timer is given its interval and handler in the constructor.
        /// </summary>
        DispatcherTimer Win1_timer1 = new DispatcherTimer();
        DispatcherTimer Win1_timer2 = new DispatcherTimer();
        DispatcherTimer Win_Clock = new DispatcherTimer();
        DispatcherTimer Visi_Clock = new DispatcherTimer();
        /// <summary>
        /// Created together with this window. Window_Loaded hides it and hands it a live brush of
        /// textBox_fu_ping.
        /// </summary>
        Window2_EN Win2 = new Window2_EN();
        public MainWindow_EN()
        {
            // Must run first, because every named control used below is created here.
            InitializeComponent();
            //
            first_1.IsChecked = true;
            //

            #region 时间文本框初始化
            for (int i = 0; i < 60; i++)
            {
                // Values below 10 get a leading zero. Each of the eight boxes therefore holds "00"
                // to "59", and an item's index equals the number it shows.
                if (i < 10)
                {
                    this.CB_s1.Items.Add("0" + i.ToString());
                    this.CB_s2.Items.Add("0" + i.ToString());
                    this.CB_s3.Items.Add("0" + i.ToString());
                    this.CB_s4.Items.Add("0" + i.ToString());
                    this.CB_m1.Items.Add("0" + i.ToString());
                    this.CB_m2.Items.Add("0" + i.ToString());
                    this.CB_m3.Items.Add("0" + i.ToString());
                    this.CB_m4.Items.Add("0" + i.ToString());
                }
                else
                {
                    this.CB_s1.Items.Add(i.ToString());
                    this.CB_s2.Items.Add(i.ToString());
                    this.CB_s3.Items.Add(i.ToString());
                    this.CB_s4.Items.Add(i.ToString());
                    this.CB_m1.Items.Add(i.ToString());
                    this.CB_m2.Items.Add(i.ToString());
                    this.CB_m3.Items.Add(i.ToString());
                    this.CB_m4.Items.Add(i.ToString());
                }
            }
            #endregion

            //修改密码框
            XElement doc_pass = XElement.Load(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Pass.xml");
            // Single throws unless exactly one word element has key "1", and this sits outside the
            // try block. The file is rewritten with Window3.PassWord_Fg every time this window is
            // constructed.
            XElement Pass_ = (from db in doc_pass.Descendants("word").Where(db => db.Attribute("key").Value == "1")
                              select db).Single();
            // SetAttributeValue adds passWord_f_t if it is absent and replaces it otherwise. Save
            // then writes the whole document back to the same path.
            Pass_.SetAttributeValue("passWord_f_t", Window3.PassWord_Fg);
            doc_pass.Save(AppDomain.CurrentDomain.BaseDirectory + "..\\..\\source\\Pass.xml");
            //


            //启动会议的投票表决校验计时器
            Win1_timer1.Interval = new TimeSpan(0, 0, 1);
            // No timer starts here. Win1_timer2 starts in Window_Loaded, and Win_Clock and
            // Visi_Clock are started by code not in this constructor.
            Win1_timer2.Interval = new TimeSpan(0, 0, 1);
            Win_Clock.Interval = new TimeSpan(0, 0, 1);
            Visi_Clock.Interval = new TimeSpan(0, 0, 1);
            //
            //注册定时器
            Win_Clock.Tick += Win_Clock_Tick;
            // Handlers are attached once, so each Start never adds a second subscription.
            Win1_timer2.Tick += Win1_timer2_Tick;
            Win1_timer1.Tick += Win1_timer1_Tick;
            Visi_Clock.Tick += Visi_Clock_Tick;
            //会议系统下位机开机定时器初始化
            for (int i = 0; i <= 255; i++)
            {
                // 256 items, "0" to "255", so SelectedIndex equals the displayed value. The
                // Id_Mode_8 binding below depends on this for cb_yu_she_dian.
                this.cb_yu_she_dian.Items.Add(i.ToString());
                this.cb_yu_she_dian_Copy.Items.Add(i.ToString());
            }
            //自由讨论字体初始化
            for (int i = 0; i <= 70; i++)
            {
                // 71 sizes from 6 to 76. Item index i shows i + 6, for example index 0 is "6" and
                // index 70 is "76".
                this.cb_zi_ti_da_xiao.Items.Add((i + 6).ToString());
            }
            //通过会议方式绑定相应的会议选择
            Binding_Class.BD_(new Binding(),Window3.M_
                ,"Id_Mode_1"
                , this.xian_jin_xian_chu, Button.BackgroundProperty, new BindMode.Converter_backgrond1()
                );     
            // This call and the ones around it all read Id_Mode_1 from Window3.M_. Only the target
            // and the converter differ, so one mode value sets the background of all seven mode
            // buttons at once.
            Binding_Class.BD_(new Binding(), Window3.M_
             , "Id_Mode_1"
             , this.xian_zhi_fa_yan, Button.BackgroundProperty, new BindMode.Converter_backgrond2()
             );
            Binding_Class.BD_(new Binding(), Window3.M_
             , "Id_Mode_1"
             , this.zi_you_tao_lun, Button.BackgroundProperty, new BindMode.Converter_backgrond3()
             );
            // The same Id_Mode_1 value also picks the page of Tab_ren_shu, through its own
            // converter.
            Binding_Class.BD_(new Binding(), Window3.M_
            , "Id_Mode_1"
            , this.Tab_ren_shu, TabControl.SelectedIndexProperty, new BindMode.Converter_backgrond3_2()
            );
            Binding_Class.BD_(new Binding(), Window3.M_
             , "Id_Mode_1"
             , this.zhu_xi_zhuan_yong, Button.BackgroundProperty, new BindMode.Converter_backgrond4()
             );
            Binding_Class.BD_(new Binding(), Window3.M_
             , "Id_Mode_1"
             , this.hou_jin_xian_chu, Button.BackgroundProperty, new BindMode.Converter_backgrond5()
             );
            Binding_Class.BD_(new Binding(), Window3.M_
            , "Id_Mode_1"
            , this.ya_dao_lun_ti, Button.BackgroundProperty, new BindMode.Converter_backgrond6()
            );
            Binding_Class.BD_(new Binding(), Window3.M_
            , "Id_Mode_1"
            , this.shen_qing_fa_yan, Button.BackgroundProperty, new BindMode.Converter_backgrond7()
            );

            //按钮的交流
            Binding_Class.BD_(new Binding(), Window3.M_
                ,"Id_Mode_2"
                , this.Per_1, Button.BackgroundProperty, new BindMode.Converter_backgrond2_1());
            // Buttons Per_1 to Per_6 all follow Id_Mode_2, each through its own converter.
            Binding_Class.BD_(new Binding(), Window3.M_
                , "Id_Mode_2"
                , this.Per_2, Button.BackgroundProperty, new BindMode.Converter_backgrond2_2()
                );
            Binding_Class.BD_(new Binding(), Window3.M_
            , "Id_Mode_2"
            , this.Per_3, Button.BackgroundProperty, new BindMode.Converter_backgrond2_3()
            );
            Binding_Class.BD_(new Binding(), Window3.M_
            , "Id_Mode_2"
            , this.Per_4, Button.BackgroundProperty, new BindMode.Converter_backgrond2_4()
            );
            Binding_Class.BD_(new Binding(), Window3.M_
            , "Id_Mode_2"
            , this.Per_5, Button.BackgroundProperty, new BindMode.Converter_backgrond2_5()
            );
            Binding_Class.BD_(new Binding(), Window3.M_
            , "Id_Mode_2"
            , this.Per_6, Button.BackgroundProperty, new BindMode.Converter_backgrond2_6()
            );



            //滑动参数绑定
            Binding_Class.BD_(new Binding(),Window3.M_,
                  "Id_Mode_3"
                , Slider_1, Slider.ValueProperty);
            // Slider_1 and Slider_2 take their values from Id_Mode_3 and Id_Mode_4.
            Binding_Class.BD_(new Binding(), Window3.M_,
                 "Id_Mode_4"
                 , Slider_2, Slider.ValueProperty);
            //

            //串口参数绑定
            Binding_Class.BD_(new Binding(), Window3.M_,
                "Id_Mode_5"
                , CB_dian_hua, ComboBox.SelectedIndexProperty);
            // Id_Mode_6 goes through a converter before it becomes an index. The other port
            // settings map straight onto SelectedIndex.
            Binding_Class.BD_(new Binding(), Window3.M_,
                "Id_Mode_6"
                , CB_qiu_ji_xie_yi, ComboBox.SelectedIndexProperty, new BindMode.Converter_backgrond_xieyi());
            Binding_Class.BD_(new Binding(), Window3.M_,
                "Id_Mode_7"
                , CB_qiu_ji_hao, ComboBox.SelectedIndexProperty);
            // Only cb_yu_she_dian is bound. cb_yu_she_dian_Copy gets the same 256 items but no
            // binding here.
            Binding_Class.BD_(new Binding(), Window3.M_,
                "Id_Mode_8"
                , cb_yu_she_dian, ComboBox.SelectedIndexProperty);

    
            //
            //
            //上位机参会人数绑定
            Binding_Class.BD_(new Binding(), Window3.per_sum_
                , "Per_sum"
                , TextBlock_per_sum, TextBlock.TextProperty);
            // Two text blocks show the same Per_sum, which the attendee loop below raises by one
            // for each non-zero ID.
            Binding_Class.BD_(new Binding(), Window3.per_sum_
                , "Per_sum"
                , Tb_ying_dao_renshu, TextBlock.TextProperty);
            // Per_in of the shared attendee counts is displayed here but not changed anywhere in
            // this constructor.
            Binding_Class.BD_(new Binding(), Window3.per_sum_
                , "Per_in"
                , Tb_shi_dao_renshu, TextBlock.TextProperty);
            //标决计票绑定

            Binding_Class.BD_(new Binding(), per_biaojue_sum_
                ,"Per_in"
                , tb_A_0, TextBlock.TextProperty);
            // Four count objects, one each for voting, election, comment and grading. Each shows
            // Per_in and Per_sum in its own pair of text blocks.
            Binding_Class.BD_(new Binding(), per_biaojue_sum_
                ,"Per_sum"
                , tb_A_1, TextBlock.TextProperty);

            Binding_Class.BD_(new Binding(), per_xuanju_sum_
                ,"Per_in"
                , Tb_b_0, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(),per_xuanju_sum_
                , "Per_sum"
                , Tb_B_1, TextBlock.TextProperty);
            
            Binding_Class.BD_(new Binding(), per_pingyi_sum_
                , "Per_in"
                , TB_C_0, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_pingyi_sum_
                , "Per_sum"
                , Tb_C_1, TextBlock.TextProperty);

            Binding_Class.BD_(new Binding(), per_pingfen_sum_
                , "Per_in"
                , Tb_D_0, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_pingfen_sum_
                , "Per_sum"
                , Tb_D_1, TextBlock.TextProperty);
  

            #region 读取与会人员数据

            //投票方式
            try
            {
            // Single needs exactly one Flag element. A missing element, a missing Mai_Vol or a
            // non-numeric value throws into the catch below.
            XElement doc_Flag = doc_per.Descendants("Flag").Single();
            Flag_M_Vol = int.Parse(doc_Flag.Attribute("Mai_Vol").Value);
            // 0 checks radioButton1 and 1 checks radioButton2, and both send the same
            // "Flag_Vol_EN" command. Any other value sends nothing and checks neither button.
            switch (Flag_M_Vol)
            {
                case 0:
                    Send_.send_("Flag_Vol_EN");
                    this.radioButton1.IsChecked = true;
                    break;
                case 1:
                    Send_.send_("Flag_Vol_EN");
                    this.radioButton2.IsChecked = true;
                    break;
                default:
                    break;
            }
            //签到
            var per_human_max = from el in doc_per.Descendants("per_ID")
                                select new human
                                {
                                    // Any per_ID element missing one of these attributes makes
                                    // .Value throw a NullReferenceException while the query is
                                    // enumerated.
                                    Name = el.Attribute("Name").Value,
                                    Id = el.Attribute("ID").Value,
                                    Party = el.Attribute("Party").Value,
                                    Party_1 = el.Attribute("Party_1").Value,
                                    Party_2 = el.Attribute("Party_2").Value,
                                    Party_3 = el.Attribute("Party_3").Value,
                                    Party_4 = el.Attribute("Party_4").Value,
                                    Party_5 = el.Attribute("Party_5").Value,
                                    Party_6 = el.Attribute("Party_6").Value,
                                    Party_7 = el.Attribute("Party_7").Value,
                                    Sex = el.Attribute("Sex").Value,
                                    Sign = el.Attribute("Sign").Value
                                };
          
            // The query is deferred, so the XML is read only as this loop walks it.
            foreach (var per in per_human_max)
            {
                // The Sign read from the file is always replaced when the language flag is "CH" or
                // "EN". "CH" gives the Chinese not-signed-in text and "EN" gives "not sign in".
                // Any other flag keeps the file's value.
                switch (Window3.Language_Flag)
                {
                    case "CH":
                         per.Sign = "未签到";
                        break;
                    case "EN":
                        per.Sign = "not sign in";
                        break;
                    default:
                        break;
                }

                // Every record is listed, including ID 0. For example, IDs 0, 5 and 7 give three
                // rows, two hashtable entries and a Per_sum increase of 2.
                person.Add(per);
                // ID 0 is listed but is not counted in Per_sum and gets no hashtable_qiandao entry. A
                // duplicate non-zero ID throws in hashtable_qiandao.Add and ends the load.
                if (int.Parse(per.Id) != 0)
                {
                    // A non-numeric ID makes int.Parse throw, which ends the load through the
                    // catch below. Per_sum is added to rather than reset, so it starts from
                    // whatever value per_sum_ already held.
                    hashtable_qiandao.Add(int.Parse(per.Id), 0);
                    Window3.per_sum_.Per_sum += 1;//	参加大会的人数
                }
            }
            // Both grids get the same collection object, so they list the same person rows.
            dataGrid_sign.ItemsSource = person;
            dataGrid_person.ItemsSource = person;



            // Each biaojue_xml element becomes one result row. All seven per_ counts must parse as
            // integers.
            var per_biaojue_max = from el in doc_per.Descendants("biaojue_xml")
                                  select new biaojue_
                                  {
                                      Per_1 = int.Parse(el.Attribute("per_1").Value),
                                      Per_2 = int.Parse(el.Attribute("per_2").Value),
                                      Per_3 = int.Parse(el.Attribute("per_3").Value),
                                      Per_4 = int.Parse(el.Attribute("per_4").Value),
                                      Per_5 = int.Parse(el.Attribute("per_5").Value),
                                      Per_6 = int.Parse(el.Attribute("per_6").Value),
                                      Per_7 = int.Parse(el.Attribute("per_7").Value),
                                      Name = el.Attribute("Name").Value,
                                      Name_zt = el.Attribute("Name_zt").Value
                                  };
            foreach (var bj in per_biaojue_max)
            {
                biaojue_list.Add(bj);
            }
            dataGrid_biaojue_jieguo.ItemsSource = biaojue_list;
            //
            //选举-时间
            var per_xuanju_nam = from el in doc_per.Descendants("xuanju_shijian")
                                 select new biaojue_
                                 {
                                     // Only Name is filled, from the timer attribute, so the Per_
                                     // counts keep their default values.
                                     Name = el.Attribute("timer").Value
                                 };
            foreach (var bj in per_xuanju_nam)
            {
                xuanju_name_list.Add(bj);
            }
            dataGrid6.ItemsSource = xuanju_name_list;

            //评分-时间
            var pingfen_name = from el in doc_per.Descendants("pingfen_shijian")
                               select new biaojue_
                               {
                                   // Built the same way as the election time list: one row per
                                   // pingfen_shijian element, with only Name set.
                                   Name = el.Attribute("timer").Value
                               };
            foreach (var bj in pingfen_name)
            {
                pingfen_name_list.Add(bj);
            }
            dataGrid_pingfen_jieguo.ItemsSource = pingfen_name_list;

            //评议
            var pingyi = from el in doc_per.Descendants("pingyi_xml")
                         select new biaojue_
                         {
                             // Same shape as the voting results, read from pingyi_xml elements.
                             Per_1 = int.Parse(el.Attribute("per_1").Value),
                             Per_2 = int.Parse(el.Attribute("per_2").Value),
                             Per_3 = int.Parse(el.Attribute("per_3").Value),
                             Per_4 = int.Parse(el.Attribute("per_4").Value),
                             Per_5 = int.Parse(el.Attribute("per_5").Value),
                             Per_6 = int.Parse(el.Attribute("per_6").Value),
                             Per_7 = int.Parse(el.Attribute("per_7").Value),
                             Name = el.Attribute("Name").Value,
                             Name_zt = el.Attribute("Name_zt").Value
                         };
            foreach (var bj in pingyi)
            {
                pingyi_list.Add(bj);
            }
            dataGrid_pingyi_jieguo.ItemsSource = pingyi_list;

            }
            catch (Exception)
            {
                // Any failure in the block lands here, including a parse error, a missing
                // attribute or a duplicate ID. Lists may already be partly filled, but the process
                // then ends with exit code 0.
                MessageBox.Show("读写数据出错！");
                System.Environment.Exit(0);
            }
            #endregion
            
        }

        /// <summary>
        /// 查询代表投票情况
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Win1_timer1_Tick(object sender, EventArgs e)
        {
            // The query goes out only while M_Timer_Flag is set. The timer stops either way, so
            // each start gives at most one query.
            if (M_Timer_Flag)
            {
                Send_.send_("查询");
            }
            Win1_timer1.Stop();
        }

        void Win1_timer2_Tick(object sender, EventArgs e)
        {
            // Fires every second once Window_Loaded has started it. Because timer1 stops after
            // each tick, this restart lets it fire again about one second later, which gives a
            // steady cycle of at most one query per tick.
            Win1_timer1.Start();
        }

        void Visi_Clock_Tick(object sender, EventArgs e)
        {
            // A one-shot timer. One second after it is started, it restores these three button
            // captions and then stops itself.
            bt_fu_wei_xu_hao.Content = "ResetNumber";
            Bt_FuWeiDanYuan.Content = "enter";
            Bt_FuWeiQiuJi.Content = "enter";
            Visi_Clock.Stop();
        }

        /// <summary>
        /// Counts down M_S as a two-part display, with Per_sum in textBlock7 and Per_in in
        /// textBlock8, and each part padded to two digits. Starting from Per_sum 1 and Per_in 0,
        /// the first tick shows 00:59. The next 59 ticks bring Per_in down to 0, and the tick after
        /// that shows 00:00, stops the timer and raises M_clock_handler.
        /// </summary>
        void Win_Clock_Tick(object sender, EventArgs e)
        {
            // The lower part is counted down first. Values 0 to 9 are padded, so 7 shows as "07".
            if (M_S.Per_in > 0)
            {
                M_S.Per_in -= 1;
               
                
                if (M_S.Per_in <= 9)
                {
                    this.textBlock8.Text = "0" + M_S.Per_in.ToString();
                }
                else
                {
                    this.textBlock8.Text = M_S.Per_in.ToString();
                }
                if (M_S.Per_sum <= 9)
                {
                    this.textBlock7.Text = "0" + M_S.Per_sum.ToString();
                }
                else
                {
                    this.textBlock7.Text = M_S.Per_sum.ToString();
                }

            }
            else if (M_S.Per_in == 0 && M_S.Per_sum > 0)
            {
                // The lower part has reached zero while the upper part is still positive. The
                // upper part drops by one and the lower part wraps to 59.
                M_S.Per_sum -= 1;
                M_S.Per_in = 59;
                if (M_S.Per_in <= 9)
                {
                    this.textBlock8.Text = "0" + M_S.Per_in.ToString();
                }
                else
                {
                    this.textBlock8.Text = M_S.Per_in.ToString();
                }
                if (M_S.Per_sum <= 9)
                {
                    this.textBlock7.Text = "0" + M_S.Per_sum.ToString();
                }
                else
                {
                    this.textBlock7.Text = M_S.Per_sum.ToString();
                }
            }
            else if (M_S.Per_in == 0 && M_S.Per_sum == 0)
            {
                // Both parts are zero, so the display is fixed at 00:00 and the timer stops before
                // the callback. This means the handler runs only once per countdown. A negative
                // part matches none of the three branches, so such a tick changes nothing.
                this.textBlock7.Text = "00";
                this.textBlock8.Text = "00";
                Win_Clock.Stop();
                if (this.M_clock_handler != null)
                {
                    // The handler receives M_clock_int and is skipped when nobody has subscribed.
                    this.M_clock_handler(M_clock_int);
                }

            }


        }
        /// <summary>
        /// 刷新自由讨论展示设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        #region

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // A VisualBrush draws its visual live, so Window2_EN can paint a current copy of
            // textBox_fu_ping.
            Window2_EN.vsh.VBrush = new VisualBrush(textBox_fu_ping);
            // Polling starts only once the window has loaded.
            Win1_timer2.Start();
            ////
            //修改密码框
            if (Window3.PassWord_old_show == false)
            {
                // Two separate checks on the same flag. False clears the old-password box and true
                // fills it with Window3.PassWord_string.
                TextBox_ol.Text = "";
            }
            if (Window3.PassWord_old_show == true)
            {
                TextBox_ol.Text = Window3.PassWord_string;
            }
            //
            //第二窗口加载和对FoloutPanner上图形的激活和自由讨论测试
            #region SliderScaling
            this.Win2.Visibility = Visibility.Hidden;
            // Walks a fixed chain of child indexes, 0, 0, 3, 2, 0, 1, through Slider_1's applied
            // template to reach a Callout. Templates are applied by the time Loaded runs. Any
            // change to the slider template's structure makes GetChild throw or this cast fail.
            Callout c1 = (Callout)VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(this.Slider_1, 0), 0), 3), 2), 0), 1);
            Binding b1 = new Binding();
            b1.Source = this.Slider_1;
            b1.Path = new PropertyPath("Value");

            // The Callout's content follows the slider value through the converter, so it updates
            // as the thumb moves.
            b1.Converter = new Text_01toPathConverter();
            BindingOperations.SetBinding(c1, Callout.ContentProperty, b1);

            // Same template path and binding for Slider_2, using its own converter.
            Callout c2 = (Callout)VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(VisualTreeHelper.GetChild(this.Slider_2, 0), 0), 3), 2), 0), 1);
            Binding b2 = new Binding();
            b2.Source = this.Slider_2;
            b2.Path = new PropertyPath("Value");

            b2.Converter = new Text_02toPathConverter();
            BindingOperations.SetBinding(c2, Callout.ContentProperty, b2);

            #endregion

        }
        
        #endregion

        

        #region//数据表
        public void SetDataBaseIsEnabled()
        {
        }
        #endregion

        #region 用于控制会议幻灯片播放以及定时传送时间功能
        private void T_A_Click(object sender, RoutedEventArgs e)
        {

            // Each T_x_Click shows or hides one menu radio and keeps a matching flag in step.
            // T_D_Click uses T_A_F and T_A_1, not a D-named pair.
            if (!T_D_F)
            {
                // Each menu keeps its own flag, so opening one menu does not close another.
                T_0_1.Visibility = Visibility.Visible;
                T_D_F = true;
            }
            else
            {
                T_0_1.Visibility = Visibility.Collapsed;
                T_D_F = false;
            }

        }

        private void T_B_Click(object sender, RoutedEventArgs e)
        {
            if (!T_B_F)
            {
                T_B_1.Visibility = Visibility.Visible;
                T_B_F = true;
            }
            else
            {
                T_B_1.Visibility = Visibility.Collapsed;
                T_B_F = false;
            }
        }

        private void T_C_Click(object sender, RoutedEventArgs e)
        {
            if (!T_C_F)
            {
                T_C_1.Visibility = Visibility.Visible;
                T_C_F = true;

            }
            else
            {
                T_C_1.Visibility = Visibility.Collapsed;
                T_C_F = false;
            }
        }

        private void T_D_Click(object sender, RoutedEventArgs e)
        {
            if (!T_A_F)
            {
                T_A_1.Visibility = Visibility.Visible;
                T_A_F = true;
            }
            else
            {
                T_A_1.Visibility = Visibility.Collapsed;
                T_A_F = false;
            }
        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {

            
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            
        }

        #endregion

        //会议流畅性的控制
        private void T_B_6_Checked(object sender, RoutedEventArgs e)
        {
            // Goes to page 0 like T_A_1_Checked but sends no command.
            Tab_C_1.SelectedIndex = 0;
           
        }

        private void x_bt_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void m_bt_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void B_1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove requires the left button to be down, and this handler runs only on a
            // left-button press.
            DragMove();
        }



        private void T_A_1_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 0;
            // Pages 0, 4 to 7 and 12 to 14 send "zhu_jie_mian" after switching. Pages 1, 2, 8 to
            // 11, 15 and 16 switch without sending.
            Send_.send_("zhu_jie_mian");
        }

        private void T_A_2_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 1;
        }

        private void T_A_3_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 2;
        }

        private void T_B_1_Checked(object sender, RoutedEventArgs e)
        {
            // These tab indexes must match the page order of Tab_C_1 in InitializeComponent. auto_
            // relies on 4 to 7 as the session pages.
            Tab_C_1.SelectedIndex = 4;
            Send_.send_("zhu_jie_mian");
        }

        private void T_B_2_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 5;
            Send_.send_("zhu_jie_mian");
        }

        private void T_B_3_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 6;
            Send_.send_("zhu_jie_mian");
        }

        private void T_B_4_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 7;
            Send_.send_("zhu_jie_mian");
        }

        private void T_C_1_Checked(object sender, RoutedEventArgs e)
        {
            // The T_C pages 8 to 11 and 16 change only the local view.
            Tab_C_1.SelectedIndex = 8;
        }

        private void T_C_2_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 9;
        }

        private void T_C_3_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 10;
        }

        private void T_C_4_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 11;
        }

        private void Bt_BJ_Click(object sender, RoutedEventArgs e)
        {
            // Id1 selects what Window2 displays. These three handlers use 1, 3 and 0, and auto_
            // uses 2 and 9 to 12.
            SI_win2.Id1 = 1;
        }

        private void JG_Bj_Click(object sender, RoutedEventArgs e)
        {
            // 3 here, 1 for Bt_BJ_Click and 0 for Button_Click_1. None of these sends a command.
            SI_win2.Id1 = 3;
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 0;
        }

        private void T_A_5_Checked(object sender, RoutedEventArgs e)
        {
            // The page numbers cross over: T_A_5 opens page 13 and T_B_5 opens page 12.
            Tab_C_1.SelectedIndex = 13;
            Send_.send_("zhu_jie_mian");
        }

        private void T_B_5_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 12;
            Send_.send_("zhu_jie_mian");
        }

        private void T_A_6_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 14;
            Send_.send_("zhu_jie_mian");
        }

        private void T_A_7_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 15;
        }

        private void T_C_5_Checked(object sender, RoutedEventArgs e)
        {
            Tab_C_1.SelectedIndex = 16;
        }

        private void T_4_2_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Returns each of the four inner tab controls to its first page. Any exception is
                // swallowed, so if one assignment throws, the ones after it are skipped without
                // notice.
                this.tabControl1.SelectedIndex = 0;
                this.tabControl2.SelectedIndex = 0;
                this.tabControl3.SelectedIndex = 0;
                this.tabControl4.SelectedIndex = 0;
            }
            catch (Exception)
            { 
            
            }
        }

        /// <summary>
        /// 自动刷新投票
        /// </summary>
        #region
        void auto_()
        {
            // IsChecked is a nullable bool, and ToString gives "True", "False", or an empty string
            // when it is null. The empty case falls to default and changes nothing.
            switch (T_4_1.IsChecked.ToString())
            {
                case "False":
                    // When unchecked, Id1 becomes 2 whatever the page is. The Window2 captions
                    // change only on pages 4 to 7.
                    SI_win2.Id1 = 2;
                    if (Tab_C_1.SelectedIndex == 4)
                    {
                        // DongTai_TongJi is shared through Window2_EN. Name holds the heading and
                        // Name_qz the prompt shown under it.
                        Window2_EN.DongTai_TongJi.Name = "start voting";
                        Window2_EN.DongTai_TongJi.Name_qz = "please press key for voting";
                    }
                    else if (Tab_C_1.SelectedIndex == 5)
                    {
                        Window2_EN.DongTai_TongJi.Name = "start election";
                        Window2_EN.DongTai_TongJi.Name_qz = "please press key for election";
                    }
                    else if (Tab_C_1.SelectedIndex == 6)
                    {
                        Window2_EN.DongTai_TongJi.Name = "start comment";
                        Window2_EN.DongTai_TongJi.Name_qz = "please press key for comment";
                    }
                    else if (Tab_C_1.SelectedIndex == 7)
                    {
                        Window2_EN.DongTai_TongJi.Name = "start grading";
                        Window2_EN.DongTai_TongJi.Name_qz = "please press key for grade";
                    }
                    break;
                case "True":
                    // When checked, Id1 is set only on pages 4 to 7, to 9 to 12 in the same order,
                    // so page 6 gives "start comment" and 11. Any other page leaves both Id1 and
                    // the captions unchanged.
                    if (Tab_C_1.SelectedIndex == 4)
                    {
                        Window2_EN.DongTai_TongJi.Name = "start voting";
                        Window2_EN.DongTai_TongJi.Name_qz = "please press key for voting";
                        SI_win2.Id1 = 9;
                    }
                    else if (Tab_C_1.SelectedIndex == 5)
                    {
                        Window2_EN.DongTai_TongJi.Name = "start election";
                        Window2_EN.DongTai_TongJi.Name_qz = "please press key for election";
                        SI_win2.Id1 = 10;
                    }
                    else if (Tab_C_1.SelectedIndex == 6)
                    {
                        Window2_EN.DongTai_TongJi.Name = "start comment";
                        Window2_EN.DongTai_TongJi.Name_qz = "please press key for comment";
                        SI_win2.Id1 = 11;
                    }
                    else if (Tab_C_1.SelectedIndex == 7)
                    {
                        Window2_EN.DongTai_TongJi.Name = "start grading";
                        Window2_EN.DongTai_TongJi.Name_qz = "please press key for grade";
                        SI_win2.Id1 = 12;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion
    }
}

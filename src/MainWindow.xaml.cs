/*
 * Builds the Chinese-language main window of a session console. The constructor fills the time,
 * preset and font-size pickers and wires four one-second DispatcherTimers. It then binds controls
 * to Window3's shared mode and head-count objects and reloads people and past results from
 * Yu_hui_Ren_Yan.xml, ending the process if that load throws. Window_Loaded starts the query timer
 * pair, paints Window2's brush from textBox_fu_ping and hooks the slider callouts. Menu toggles
 * and radio handlers switch Tab_C_1 pages and send commands through Send_.send_, while auto_ sets
 * SI_win2.Id1 and the prompt texts for a starting round. Win_Clock counts down a two-part value
 * held in M_S and calls M_clock_handler when it reaches zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Xml.Linq;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Input;
using System.Windows.Threading;
using Microsoft.Expression.Controls;
namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
   
        #region 全局变量
        //声誉值  表决
     biaojue_ biaojue = new biaojue_()
     {
         Per_1 = 0,
         Per_2 = 0,
         Per_3 = 0,
         Per_4 = 0,
         Per_5 = 0,
         Per_6 = 0,
         Per_7 = 0,

     };
        /// <summary>
        /// Loaded once when the window object is created and kept in memory; the constructor reads
        /// people and stored results from it. The path climbs two folders above the executable's
        /// folder into source, so the file is found only when that folder layout exists.
        /// </summary>
        public XElement doc_per = XElement.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Yu_hui_Ren_Yan.xml");
        /// <summary>
        /// Win1_timer1 and Win1_timer2 work as a pair: timer2 starts timer1 on each tick, and
        /// timer1 fires once per start and stops itself.
        /// </summary>
        DispatcherTimer Win1_timer1 = new DispatcherTimer();
        DispatcherTimer Win1_timer2 = new DispatcherTimer();
        /// <summary>
        /// Win_Clock drives the countdown shown in textBlock7 and textBlock8; Visi_Clock fires once
        /// to restore button captions.
        /// </summary>
        DispatcherTimer Win_Clock = new DispatcherTimer();
        DispatcherTimer Visi_Clock = new DispatcherTimer();
        /// <summary>
        /// Created together with the window; Window_Loaded hides it, and nothing in this class
        /// makes it visible again.
        /// </summary>
        Window2 Win2 = new Window2();
        #endregion
        #region 构造函数
        public MainWindow()
        {
            InitializeComponent();
            // first_1 is a control created by InitializeComponent, so this assignment has to come
            // after that call.
            this.first_1.IsChecked = true;           
       
            #region 初始化控件
            // Each of the eight time pickers gets 60 items, "00" to "59". Padding values below 10
            // keeps every item two digits. Because the items are added in order, an item's
            // SelectedIndex equals the number it shows; for example, index 7 shows "07".
            for (int i = 0; i < 60; i++)
            {
                if (i < 10)
                {
                    #region Cb_list
                    CB_s1.Items.Add("0" + i.ToString());
                    CB_s2.Items.Add("0" + i.ToString());
                    CB_s3.Items.Add("0" + i.ToString());
                    CB_s4.Items.Add("0" + i.ToString());
                    CB_m1.Items.Add("0" + i.ToString());
                    CB_m2.Items.Add("0" + i.ToString());
                    CB_m3.Items.Add("0" + i.ToString());
                    CB_m4.Items.Add("0" + i.ToString());
                    #endregion

                }
                else
                {
                    #region Cb_list
                    CB_s1.Items.Add(i.ToString());
                    CB_s2.Items.Add(i.ToString());
                    CB_s3.Items.Add(i.ToString());
                    CB_s4.Items.Add(i.ToString());
                    CB_m1.Items.Add(i.ToString());
                    CB_m2.Items.Add(i.ToString());
                    CB_m3.Items.Add(i.ToString());
                    CB_m4.Items.Add(i.ToString());
                    #endregion

                }
            }

            // Stamps Window3.PassWord_Fg into the passWord_f_t attribute of the word element whose
            // key is "1", then saves at once. This runs before the try block below, so a missing
            // file, a word element without a key attribute, or anything other than exactly one
            // match throws out of the constructor instead of reaching the error box.
            XElement xroot = XElement.Load(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Pass.xml");
            XElement Pass_ = xroot.Descendants("word").Where(db => db.Attribute("key").Value == "1").Single();
            Pass_.SetAttributeValue("passWord_f_t", Window3.PassWord_Fg);
            xroot.Save(AppDomain.CurrentDomain.BaseDirectory + @"..\..\source\Pass.xml");
            #endregion
            #region 初始化计时器
            // All four timers tick once per second. Only their handlers are attached here;
            // Window_Loaded starts Win1_timer2, and the other timers are started elsewhere.
            this.Win1_timer1.Interval = new TimeSpan(0, 0, 1);
            this.Win1_timer2.Interval = new TimeSpan(0, 0, 1);
            this.Win_Clock.Interval = new TimeSpan(0, 0, 1);
            this.Visi_Clock.Interval = new TimeSpan(0, 0, 1);
            this.Win_Clock.Tick += new EventHandler(Win_Clock_Tick);
            this.Win1_timer2.Tick += new EventHandler(Win1_timer2_Tick);
            this.Win1_timer1.Tick += new EventHandler(Win1_timer1_Tick);
            this.Visi_Clock.Tick += new EventHandler(Visi_Clock_Tick);
            #endregion
            #region 余晖 预设点       
            // Both preset pickers get "0" to "255", so SelectedIndex is the preset number itself;
            // Id_Mode_8 is bound to cb_yu_she_dian's index further down.
            for (int i = 0; i < 256; i++)
            {
                this.cb_yu_she_dian.Items.Add(i.ToString());
                this.cb_yu_she_dian_Copy.Items.Add(i.ToString());
            }

            // Adds 71 font sizes from 6 to 76. The item at index i shows i + 6, so index 0 is "6"
            // and index 70 is "76".
            for (int i = 0; i < 71; i++)
            {
                this.cb_zi_ti_da_xiao.Items.Add((i + 6).ToString());
            }
             #endregion

            #region 与动态数据绑定
            //与动态数据绑定
            //绑定D——1
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_1",
                             this.xian_jin_xian_chu, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond1());
            // Each BD_ call is handed a fresh Binding, a source object, a property name on it, a
            // target control with one of its dependency properties and, for most calls, a
            // converter. The seven mode buttons and Tab_ren_shu all read the same Id_Mode_1, each
            // through its own converter, so one value drives every mode button's background and
            // the tab page together.
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_1",
                             this.xian_zhi_fa_yan, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond2());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_1",
                             this.zi_you_tao_lun, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond3());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_1",
                            this.Tab_ren_shu, Selector.SelectedIndexProperty, new WpfApplication13.BindMode.Converter_backgrond3_2());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_1",
                              this.zhu_xi_zhuan_yong, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond4());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_1",
                            this.hou_jin_xian_chu, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond5());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_1",
                           this.ya_dao_lun_ti, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond6());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_1",
                          this.shen_qing_fa_yan, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond7());
            //绑定D_2            
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_2",
                         this.Per_1, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond2_1());
            // Per_1 to Per_6 read Id_Mode_2 the same way, with one converter per button.
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_2",
                         this.Per_2, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond2_2());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_2",
                         this.Per_3, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond2_3());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_2",
                         this.Per_4, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond2_4());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_2",
                         this.Per_5, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond2_5());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_2",
                         this.Per_6, Control.BackgroundProperty, new WpfApplication13.BindMode.Converter_backgrond2_6());
            //绑定D_3
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_3",
                        this.Slider_1, System.Windows.Controls.Primitives.RangeBase.ValueProperty);
            // Slider_1, Slider_2, CB_dian_hua, CB_qiu_ji_xie_yi, CB_qiu_ji_hao and cb_yu_she_dian
            // map one to one onto Id_Mode_3 through Id_Mode_8. Only CB_qiu_ji_xie_yi goes through
            // a converter.
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_4",
                         this.Slider_2, System.Windows.Controls.Primitives.RangeBase.ValueProperty);
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_5",
                        this.CB_dian_hua, Selector.SelectedIndexProperty);
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_6",
                        this.CB_qiu_ji_xie_yi, Selector.SelectedIndexProperty, new WpfApplication13.BindMode.Converter_backgrond_xieyi());
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_7",
                        this.CB_qiu_ji_hao, Selector.SelectedIndexProperty);
            Binding_Class.BD_(new Binding(), Window3.M_, "Id_Mode_8",
                        this.cb_yu_she_dian, Selector.SelectedIndexProperty);
            // TextBlock_per_sum and Tb_ying_dao_renshu both show Window3.per_sum_.Per_sum, while
            // Tb_shi_dao_renshu shows its Per_in.
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_sum",
                       this.TextBlock_per_sum, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_sum",
                     this.Tb_ying_dao_renshu, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_in",
                  this.Tb_shi_dao_renshu, TextBlock.TextProperty);
            // Each of the four result panels shows a Per_in and Per_sum pair from its own counter
            // object: per_biaojue_sum_, per_xuanju_sum_, per_pingyi_sum_ and per_pingfen_sum_.
            Binding_Class.BD_(new Binding(), per_biaojue_sum_, "Per_in",
                  this.tb_A_0, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_biaojue_sum_, "Per_sum",
                       this.tb_A_1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_xuanju_sum_, "Per_in",
                    this.Tb_b_0, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_xuanju_sum_, "Per_sum",
                      this.Tb_B_1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_pingyi_sum_, "Per_in",
                    this.TB_C_0, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_pingyi_sum_, "Per_sum",
                     this.Tb_C_1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_pingfen_sum_, "Per_in",
                   this.Tb_D_0, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), per_pingfen_sum_, "Per_sum",
                    this.Tb_D_1, TextBlock.TextProperty);
         
            #endregion
          
            #region 加载历史数据
            // Any exception in this block lands in the catch below, which ends the process. That
            // includes a missing element or attribute, an unparsable number and a repeated
            // non-zero ID.
            try
            {
                #region 加载初始化数据
                // Exactly one Flag element must exist, because Single throws on none or on
                // several.
                XElement doc_Flag = doc_per.Descendants("Flag").Single();
                Flag_M_Vol = int.Parse(doc_Flag.Attribute("Mai_Vol").Value);
                // A Mai_Vol of 0 checks radioButton1 and a Mai_Vol of 1 checks radioButton2. Any
                // other number sends nothing and leaves both radio buttons as the markup set them.
                switch (Flag_M_Vol)
                {
                    case 0:
                        // "Flag_Vol" is sent before the radio button is checked, so any Checked
                        // handler on that button runs after the send.
                        Send_.send_("Flag_Vol");
                        this.radioButton1.IsChecked = true;
                        break;
                    case 1:
                        Send_.send_("Flag_Vol");
                        this.radioButton2.IsChecked = true;
                        break;
                    default:
                        break;
                }
         
             
                #endregion
                #region 加载人员数据 现在签到
                // The query is lazy: the human objects are created while the foreach below walks
                // it. A per_ID element missing any of its twelve attributes therefore throws
                // inside that loop, not on this line.
                IEnumerable<human> per_human_max = doc_per.Descendants("per_ID").Select(el => new human
                {
                    Name = el.Attribute("Name").Value,
                    Id = el.Attribute("ID").Value,
                    Sex = el.Attribute("Sex").Value,
                    Party = el.Attribute("Party").Value,
                    Sign = el.Attribute("Sign").Value,
                    Party_1 = el.Attribute("Party_1").Value,
                    Party_2 = el.Attribute("Party_2").Value,
                    Party_3 = el.Attribute("Party_3").Value,
                    Party_4 = el.Attribute("Party_4").Value,
                    Party_5 = el.Attribute("Party_5").Value,
                    Party_6 = el.Attribute("Party_6").Value,
                    Party_7 = el.Attribute("Party_7").Value,
                });
                foreach (var per in per_human_max)
                {
                    // Replaces the stored Sign text with the "CH" or "EN" text given here. With
                    // any other Language_Flag, the value read from the file is kept.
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
                    person.Add(per);
                    #region 给hashtable添加应到人员
                    //不添加主席
                    if (int.Parse(per.Id) != 0)
                    {
                        // Each non-zero ID gets one entry starting at 0. Hashtable.Add throws on a
                        // repeated key, so two people with the same non-zero ID abort the whole
                        // load. Per_sum is incremented rather than assigned, so it adds to
                        // whatever Window3.per_sum_ already held.
                        hashtable_qiandao.Add(int.Parse(per.Id), 0);
                        // Per_sum counts only the delegates added to the hashtable_qiandao, which excludes
                        // ID 0.
                        Window3.per_sum_.Per_sum++;
                    }
                    
                    #endregion


                }
                // Both grids share the same person collection, so an edit made in one grid shows
                // in the other.
                dataGrid_sign.ItemsSource = person;
                dataGrid_person.ItemsSource = person;
                #endregion
                #region 加载表决
                // Each biaojue_xml element becomes one row with seven integer counts and two
                // names. A count that is not an integer throws and ends the load.
                IEnumerable<biaojue_> per_biaojue_max = doc_per.Descendants("biaojue_xml").Select(el => new biaojue_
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
                   
                });
                foreach (var bj in per_biaojue_max)
                {
                    biaojue_list.Add(bj);
                }
                // Each history list is appended to here and then set as a grid's ItemsSource;
                // earlier entries in a list are not cleared first.
                dataGrid_biaojue_jieguo.ItemsSource = biaojue_list;
                #endregion
                #region 加载选举
                // For the election and grading history, only the timer attribute is read, and it
                // becomes the row's Name; the other biaojue_ fields are not set.
                IEnumerable<biaojue_> per_xuanju_nam = doc_per.Descendants("xuanju_shijian").Select(el => new biaojue_
                {
                    Name = el.Attribute("timer").Value,
                });
                foreach (var bj in per_xuanju_nam)
                {
                    xuanju_name_list.Add(bj);
                }
                dataGrid6.ItemsSource = xuanju_name_list;
                #endregion
                #region 加载评分
                IEnumerable<biaojue_> per_pingfen_nam = doc_per.Descendants("pingfen_shijian").Select(el => new biaojue_
                {
                    Name = el.Attribute("timer").Value,
                });
                foreach (var bj in per_pingfen_nam)
                {
                    pingfen_name_list.Add(bj);
                }
                dataGrid_pingfen_jieguo.ItemsSource = pingfen_name_list;
                #endregion
                #region 加载评议
                // pingyi_xml is read with the same attribute set as biaojue_xml and has the same
                // parsing rules.
                IEnumerable<biaojue_> per_pingyi_max = doc_per.Descendants("pingyi_xml").Select(el => new biaojue_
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

                });
                foreach (var bj in per_pingyi_max)
                {
                    pingyi_list.Add(bj);
                }
                dataGrid_pingyi_jieguo.ItemsSource = pingyi_list;
                #endregion
             
            }
            catch (Exception)
            {
                // The message box blocks until it is dismissed; Environment.Exit(0) then ends the
                // whole process, so the window does not run with part of the data loaded.
                MessageBox.Show("读写数据出错！");
                Environment.Exit(0);
            }
           
            #endregion
        }
        #endregion
        #region 时间函数
        /// <summary>
        /// Sends "查询" only while M_Timer_Flag is true, then stops so that it fires once per Start;
        /// Win1_timer2 starts it again on its next tick.
        /// </summary>
        private void Win1_timer1_Tick(object sender, EventArgs e)
        {
            if (M_Timer_Flag == true)
            {
                Send_.send_("查询");


            }
            Win1_timer1.Stop();

        }

        /// <summary>
        /// Starts Win1_timer1 on every tick and does not stop itself, so it keeps rearming timer1
        /// until something stops timer2.
        /// </summary>
        private void Win1_timer2_Tick(object sender, EventArgs e)
        {
            Win1_timer1.Start();
        }
        /// <summary>
        /// Fires once: it restores the captions of three buttons one interval after Visi_Clock
        /// starts, then stops itself.
        /// </summary>
        private void Visi_Clock_Tick(object sender, EventArgs e)
        {
            this.bt_fu_wei_xu_hao.Content = "序号复位";
            this.Bt_FuWeiDanYuan.Content = "确认";
            this.Bt_FuWeiQiuJi.Content = "确认";
            this.Visi_Clock.Stop();
        }
        /// <summary>
        /// Counts down a two-part value in M_S. Per_in drops by one per tick; when Per_in is 0 and
        /// Per_sum is above 0, Per_sum drops by one and Per_in restarts at 59. Example: with
        /// Per_sum 1 and Per_in 0, the next tick shows "00" and "59". Fifty-nine ticks later both
        /// are 0, and the tick after that stops the clock.
        /// </summary>
        private void Win_Clock_Tick(object sender, EventArgs e)
        {
            if (M_S.Per_in > 0)
            {
                M_S.Per_in--;
                // Values below 10 get a leading "0" so the display stays two digits; for example,
                // 7 becomes "07".
                if (M_S.Per_in > 9)
                {
                    textBlock8.Text = M_S.Per_in.ToString();
                }
                else
                {
                    textBlock8.Text = "0" + M_S.Per_in.ToString();
                }
                if (M_S.Per_sum > 9)
                {
                    textBlock7.Text = M_S.Per_sum.ToString();
                }
                else
                {
                    textBlock7.Text = "0" + M_S.Per_sum.ToString();
                }
            }
            else if (M_S.Per_in == 0 && M_S.Per_sum > 0)
            {
                #region
                // Borrow step: one unit of Per_sum lasts 60 ticks, namely this tick, which shows
                // 59, and 59 more down to 0.
                M_S.Per_sum--;
                M_S.Per_in = 59;
                if (M_S.Per_in > 9)
                {
                    textBlock8.Text = M_S.Per_in.ToString();
                }
                else
                {
                    textBlock8.Text = "0" + M_S.Per_in.ToString();
                }
                if (M_S.Per_sum > 9)
                {
                    textBlock7.Text = M_S.Per_sum.ToString();
                }
                else
                {
                    textBlock7.Text = "0" + M_S.Per_sum.ToString();
                }
                #endregion
            }
            #region 计时结束
            else if (M_S.Per_in == 0 && M_S.Per_sum == 0)
            {
                // Final tick: shows "00" and "00" and stops the clock. If both parts were 0 when
                // the clock started, this happens on the first tick.
                textBlock7.Text = "00";
                textBlock8.Text = "00";
                this.Win_Clock.Stop();
                //判断计时器为哪个赋值
                if (M_clock_handler != null)
                {

                    // M_clock_handler is called once, with M_clock_int as its argument. When it is
                    // null, the countdown simply ends.
                    M_clock_handler(M_clock_int);
                }
            }
            #endregion
        }
        #endregion
       

        #region 窗体加载事件
    

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            #region 画刷
           
            // A VisualBrush paints the live rendering of textBox_fu_ping, so anything painted with
            // this brush follows the text box's content, font and background as they change.
            Window2.vsh.VBrush = new VisualBrush(textBox_fu_ping);
            #endregion
            #region 计时器
            // Starts the query timer pair. If M_Timer_Flag is true, the first query goes out about
            // two intervals after load: one for timer2 to start timer1, one for timer1 to tick.
            Win1_timer2.Start();
            #endregion
            // The old-password box is pre-filled with the stored password only when
            // Window3.PassWord_old_show is true; otherwise it is emptied.
            if (Window3.PassWord_old_show == false)
            {
                TextBox_ol.Text = "";
            }
            else if (Window3.PassWord_old_show == true)
            {
                TextBox_ol.Text = Window3.PassWord_string;
            }
            #region 双窗体第二页面时钟
            // Win2 was created with this window. Hiding it here keeps the second window out of
            // view until a handler sets it visible.
            Win2.Visibility = Visibility.Hidden;

            //找到 折线 
            Callout call1 = (Callout)System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(Slider_1, 0), 0), 3), 2), 0), 1);
            // call1 is reached by a fixed child-index path (0, 0, 3, 2, 0, 1) through Slider_1's
            // template, which exists only once the window has loaded. A template of another shape
            // makes GetChild throw or the Callout cast fail. The binding then shows Slider_1.Value
            // in the callout through Text_01toPathConverter and updates as the slider moves.
            Binding binding = new Binding();
            binding.Source = Slider_1;
            binding.Path = new PropertyPath("Value");
            binding.Converter = new Text_01toPathConverter();
            BindingOperations.SetBinding(call1, Callout.ContentProperty, binding);

            Callout call2 = (Callout)System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(
                          System.Windows.Media.VisualTreeHelper.GetChild(Slider_2, 0), 0), 3), 2), 0), 1);
            // Uses the same child path and binding for Slider_2, with Text_02toPathConverter.
            Binding binding1 = new Binding();
            binding1.Source = Slider_2;
            binding1.Path = new PropertyPath("Value");
            binding1.Converter = new Text_02toPathConverter();
            BindingOperations.SetBinding(call2, Callout.ContentProperty, binding1);
            #endregion
        }
        #endregion

        public void SetDataBaseIsEnabled()
        {
          
        }
        #region 主页面开始按键

        /// <summary>
        /// Each top-menu button toggles one panel between Visible and Collapsed and tracks the
        /// state in its own flag; Collapsed also frees the panel's layout space. The flag, not the
        /// panel, decides the next state, so the two must be changed together.
        /// </summary>
        private void T_A_Click(object sender, RoutedEventArgs e)
        {
            if (T_D_F == false)
            {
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
            if (T_B_F == false)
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
            if (T_C_F == false)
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

        /// <summary>
        /// Environment.Exit ends the process at once; the window is not closed first.
        /// </summary>
        private void T_Exit_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult result1 = MessageBox.Show("您是否要退出系统？", "系统提示", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (result1 == MessageBoxResult.Yes)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// T_D_Click drives panel T_A_1 with the flag T_A_F.
        /// </summary>
        private void T_D_Click(object sender, RoutedEventArgs e)
        {
            if (T_A_F == false)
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
        #endregion


        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
          
        }
       

        /// <summary>
        /// Tab_C_1 page indices: T_B_6 and T_A_1 go to 0; T_A_2 and T_A_3 to 1 and 2; T_B_1 to
        /// T_B_4 to 4 through 7; T_C_1 to T_C_4 to 8 through 11; T_B_5 to 12; T_A_5 to 13; T_A_6 to
        /// 14; T_A_7 to 15; T_C_5 to 16. Pages 4 to 7 are the ones auto_ recognises.
        /// </summary>
        private void T_B_6_Checked(object sender, RoutedEventArgs e)
        {
           
            this.Tab_C_1.SelectedIndex = 0;
        }

        private void x_bt_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void m_bt_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }

        /// <summary>
        /// DragMove requires the left mouse button to be down. That holds inside
        /// MouseLeftButtonDown; calling it elsewhere throws.
        /// </summary>
        private void B_1_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
        }

        /// <summary>
        /// Some page handlers also send "zhu_jie_mian" after switching the page; the rest only
        /// change the page.
        /// </summary>
        private void T_A_1_Checked(object sender, RoutedEventArgs e)
        {
            this.Tab_C_1.SelectedIndex = 0;
          
          
         Send_.send_("zhu_jie_mian");
        }

        private void T_A_2_Checked(object sender, RoutedEventArgs e)
        {
        
            this.Tab_C_1.SelectedIndex = 1;
        
         

        }

        private void T_A_3_Checked(object sender, RoutedEventArgs e)
        {

            this.Tab_C_1.SelectedIndex = 2;
           
          
           
        }

        private void T_B_1_Checked(object sender, RoutedEventArgs e)
        {
          
            this.Tab_C_1.SelectedIndex = 4;
        
          
         
          Send_.send_("zhu_jie_mian");
        }

        private void T_B_2_Checked(object sender, RoutedEventArgs e)
        {

            this.Tab_C_1.SelectedIndex = 5;
          
          
        
         Send_.send_("zhu_jie_mian");
        }

        private void T_B_3_Checked(object sender, RoutedEventArgs e)
        {
          
            this.Tab_C_1.SelectedIndex = 6;
           
          
         Send_.send_("zhu_jie_mian");
        }

        private void T_B_4_Checked(object sender, RoutedEventArgs e)
        {
            
            this.Tab_C_1.SelectedIndex = 7;
          
                           
           Send_.send_("zhu_jie_mian");
        }

        private void T_C_1_Checked(object sender, RoutedEventArgs e)
        {
          
                this.Tab_C_1.SelectedIndex = 8;
         
                
     
        }

        private void T_C_2_Checked(object sender, RoutedEventArgs e)
        {
            
            this.Tab_C_1.SelectedIndex = 9;
           
          
           
        }

        private void T_C_3_Checked(object sender, RoutedEventArgs e)
        {
           
                this.Tab_C_1.SelectedIndex = 10;
          
      
           
        }

        private void T_C_4_Checked(object sender, RoutedEventArgs e)
        {
            
                this.Tab_C_1.SelectedIndex = 11;
                
              
          
           

        }
        #region 开始表决按键
        private void Bt_BJ_Click(object sender, RoutedEventArgs e)
        {

            // Id1 selects the second display's page.
            SI_win2.Id1 = 1;

        }
        /// <summary>
        /// Id1 is 3 here and 0 in Button_Click_1, while auto_ uses 2 and 9 to 12.
        /// </summary>
        private void JG_Bj_Click(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 3;
        }
        #endregion
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            SI_win2.Id1 = 0;
        }

        private void T_A_5_Checked(object sender, RoutedEventArgs e)
        {
          
                this.Tab_C_1.SelectedIndex = 13;
                  
                Send_.send_("zhu_jie_mian");

        }

        private void T_B_5_Checked(object sender, RoutedEventArgs e)
        {
           
                this.Tab_C_1.SelectedIndex = 12;
            
                 Send_.send_("zhu_jie_mian");

        }

        private void T_A_6_Checked(object sender, RoutedEventArgs e)
        {
          
                this.Tab_C_1.SelectedIndex = 14;
                
            
            Send_.send_("zhu_jie_mian");

        }

        private void T_A_7_Checked(object sender, RoutedEventArgs e)
        {
            
            this.Tab_C_1.SelectedIndex = 15;
          
           
        }

        private void T_C_5_Checked(object sender, RoutedEventArgs e)
        {
            
            this.Tab_C_1.SelectedIndex = 16;
           
         
        }


        /// <summary>
        /// Puts the four result tab controls on their first page. Any exception is swallowed, so
        /// assignments made before a throw stay in place.
        /// </summary>
        private void T_4_2_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                tabControl1.SelectedIndex = 0;
                tabControl2.SelectedIndex = 0;
                tabControl3.SelectedIndex = 0;
                tabControl4.SelectedIndex = 0;
            }
            catch (Exception)
            {
                
               
            }
        }

        /// <summary>
        /// Chooses SI_win2.Id1 and the Window2.DongTai_TongJi texts for the round about to start,
        /// from the current Tab_C_1 page (4 to 7) and T_4_1.
        /// </summary>
        private void auto_()
        {
            // bool?.ToString() gives "True" or "False", and an empty string when T_4_1.IsChecked
            // is null. An empty string matches neither case, so nothing changes.
            switch (T_4_1.IsChecked.ToString())
            {
                case "False":
                    {
                        // Unchecked: Id1 becomes 2 whatever the page is. The page only picks the
                        // Name and Name_qz texts, and on pages other than 4 to 7 those texts stay
                        // as they were.
                        SI_win2.Id1 = 2;
                        if (this.Tab_C_1.SelectedIndex == 4)
                        {
                            Window2.DongTai_TongJi.Name = "表决开始";
                            Window2.DongTai_TongJi.Name_qz = "请按键表决";

                        }
                        else if (this.Tab_C_1.SelectedIndex == 5)
                        {
                            Window2.DongTai_TongJi.Name = "选举开始";
                            Window2.DongTai_TongJi.Name_qz = "请按键选举";
                   

                        }
                        else if(this.Tab_C_1.SelectedIndex == 6)
                        {
                            Window2.DongTai_TongJi.Name = "评议开始";
                            Window2.DongTai_TongJi.Name_qz = "请按键评议";
                            
                        
                        }
                        else if (this.Tab_C_1.SelectedIndex == 7)
                        {
                            Window2.DongTai_TongJi.Name = "评分开始";
                            Window2.DongTai_TongJi.Name_qz = "请按键评分";
                       

                        }

                    }
                    break;
                case "True":
                    {
                        // Checked: pages 4 to 7 each get their own Id1, 9 to 12; for example, page
                        // 5 sets 10. On any other page, neither Id1 nor the texts change.
                        if (this.Tab_C_1.SelectedIndex == 4)
                        {
                            Window2.DongTai_TongJi.Name = "表决开始";
                            Window2.DongTai_TongJi.Name_qz = "请按键表决";

                            SI_win2.Id1 = 9;



                        }
                        else if (this.Tab_C_1.SelectedIndex == 5)
                        {
                            Window2.DongTai_TongJi.Name = "选举开始";
                            Window2.DongTai_TongJi.Name_qz = "请按键选举";
                            SI_win2.Id1 = 10;


                        }
                        else if (this.Tab_C_1.SelectedIndex == 6)
                        {
                            Window2.DongTai_TongJi.Name = "评议开始";
                            Window2.DongTai_TongJi.Name_qz = "请按键评议";
                            SI_win2.Id1 = 11;


                        }
                        else if (this.Tab_C_1.SelectedIndex == 7)
                        {
                            Window2.DongTai_TongJi.Name = "评分开始";
                            Window2.DongTai_TongJi.Name_qz = "请按键评分";
                            SI_win2.Id1 = 12;


                        }
                    }
                    break;
            }

        }



       
    }
}

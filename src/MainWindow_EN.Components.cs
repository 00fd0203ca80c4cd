/*
 * Builds the whole English window in code rather than markup: a bordered two-column grid, with a
 * scrolling menu of buttons and radio buttons on the left and one tab control on the right holding
 * a page per feature. InitializeComponent creates each control, stores it in a field and attaches
 * the handlers kept in the other part of the class. The static Add helpers place each child
 * according to its parent's panel type. Data bindings make the election, comment and grade pages
 * share the vote page's time pickers and countdown text.
 */
using System.Net.Sockets;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Ink;
using System.IO.Ports;
using System.Media;

namespace WpfApplication13
{
    /// <summary>
    /// MainWindow_EN 的交互逻辑
    /// </summary>
    public partial class MainWindow_EN : Window
    {
        /// <summary>
        /// Height of one slot in a Canvas parent. Add puts the nth child at n times this, so in the
        /// System canvas the fourth control, T_co, sits at top 3 × 28 = 84 and the canvas grows to
        /// 112.
        /// </summary>
        private const double RowHeight = 28;

        /// <summary>
        /// Points at this window; InitializeComponent assigns it before anything else.
        /// </summary>
        internal MainWindow_EN Window;
        internal Border B_1;
        internal Grid G_1;
        internal ScrollViewer S_V_1;
        internal Button T_D;
        internal RadioButton T_A_1;
        internal RadioButton T_A_2;
        internal RadioButton T_A_3;
        internal RadioButton T_A_4;
        internal Canvas canvas1_Copy;
        internal Button T_A;
        internal RadioButton T_0_1;
        internal RadioButton T_0_2;
        internal RadioButton T_co;
        internal Canvas canvas1;
        internal Button T_B;
        internal RadioButton T_B_5;
        internal RadioButton T_B_1;
        internal RadioButton T_B_2;
        internal RadioButton T_B_3;
        internal RadioButton T_B_4;
        internal Canvas canvas2;
        internal Button T_C;
        internal RadioButton T_C_5;
        internal RadioButton T_C_1;
        internal RadioButton T_C_2;
        internal RadioButton T_C_3;
        internal RadioButton T_C_4;
        internal Button T_Exit;
        /// <summary>
        /// Right-hand page host. Pages are appended in creation order, so its indices run Speech 0,
        /// Camera tracking 1, Spare 1 at 2, Subtitle 3, Vote 4 to Grade 7, the four results pages 8
        /// to 11, Sign in 12, Members 13, Password 14, Spare 2 at 15 and Other 16.
        /// </summary>
        internal TabControl Tab_C_1;
        internal Button xian_jin_xian_chu;
        internal Button zi_you_tao_lun;
        internal Button zhu_xi_zhuan_yong;
        internal Button ya_dao_lun_ti;
        internal Slider Slider_1;
        internal Slider Slider_2;
        internal RadioButton radioButton1;
        internal RadioButton radioButton2;
        /// <summary>
        /// Holds two pages: the Speakers buttons at index 0 and an empty Fixed number page at index
        /// 1.
        /// </summary>
        internal TabControl Tab_ren_shu;
        internal TabItem tabItem1;
        internal Button Per_2;
        internal Button Per_1;
        internal Button Per_3;
        internal Button Per_4;
        internal Button Per_5;
        internal Button Per_6;
        internal Button xian_zhi_fa_yan;
        internal Button hou_jin_xian_chu;
        internal Button shen_qing_fa_yan;
        internal ComboBox CB_dian_hua;
        internal Button Bt_dian_hua;
        internal TabControl tabControl5;
        internal TabItem TabItem1;
        internal Button bt_qiu_ji_hao_Copy;
        internal ComboBox CB_qiu_ji_hao_Copy;
        internal Button Bt_FuWeiDanYuan;
        internal ComboBox cb_yu_she_dian_Copy;
        internal Button Bt_FenPei;
        internal ProgressBar Pro_Re_DanYuan;
        internal TabItem tabItem2;
        internal Button bt_qiu_ji_hao;
        internal ComboBox CB_qiu_ji_hao;
        internal Button bt_yu_she_dian;
        internal ComboBox cb_yu_she_dian;
        internal Button Bt_Up;
        internal Button Bt_Clear;
        internal Button Bt_Save;
        internal Button Bt_Right;
        internal Button Bt_Left;
        internal Button Bt_Down;
        internal Button Bt_far;
        internal Button Bt_Near;
        internal Button Bt_FuWeiQiuJi;
        internal Button bt_qiu_ji_xie_yi;
        internal ComboBox CB_qiu_ji_xie_yi;
        internal ProgressBar Pro_QIUJI;
        internal Button bt_zi_ti_da_xiao;
        internal ComboBox cb_zi_ti_da_xiao;
        internal Button bt_zi_ti_yan_se;
        internal ComboBox Cb_zi_ti_yan_se;
        internal Button bt_bei_jing_xuan_ze;
        internal RadioButton T_4_1;
        internal RadioButton T_4_2;
        internal TextBox textBox_fu_ping;
        internal TextBlock textBlock1;
        internal Button button1;
        internal Button M_T_5_B_FS;
        internal ComboBox CB_m1;
        internal ComboBox CB_s1;
        internal Button M_C1_8_Bt1_Copy2;
        internal Button guanbi_fuping_1;
        internal RadioButton first_1;
        internal RadioButton last_1;
        internal TabControl tabControl1;
        internal TextBlock textBlock;
        internal TextBlock textBlock7;
        internal TextBlock textBlock8;
        internal TextBlock tB_anjian_xuanze;
        internal TextBlock tb_A_0;
        internal TextBlock tb_A_1;
        internal TextBlock textBlock9;
        internal TextBlock textBlock10;
        internal Grid grid_biaojue_jieguo;
        internal TextBlock Tb_ying_dao_renshu;
        internal TextBlock Tb_shi_dao_renshu;
        internal TextBox tb_zan_cheng;
        internal TextBox tb_fan_dui;
        internal TextBox tb_qi_quan;
        internal TextBox tb_yi_an;
        internal TextBox tb_wei_an;
        internal Button M_T_5_B_FS1;
        internal ComboBox CB_m2;
        internal ComboBox CB_s2;
        internal Button M_C1_8_Bt1_Copy1;
        internal Button guanbi_fuping_2;
        internal RadioButton first_2;
        internal RadioButton last_2;
        internal TabControl tabControl2;
        internal TextBlock textBlock2;
        internal TextBlock textBlock11;
        internal TextBlock textBlock12;
        internal TextBlock textBlock6;
        internal TextBlock Tb_b_0;
        internal TextBlock Tb_B_1;
        internal TextBlock textBlock13;
        internal TextBlock textBlock14;
        internal DataGrid Datagrid_xuan_ju_1;
        internal Button M_T_5_B_FS2;
        internal ComboBox CB_m3;
        internal ComboBox CB_s3;
        internal Button M_C1_8_Bt1_Copy;
        internal Button guanbi_fuping_3;
        internal RadioButton first_3;
        internal RadioButton last_3;
        internal TabControl tabControl3;
        internal TextBlock textBlock3;
        internal TextBlock textBlock15;
        internal TextBlock textBlock16;
        internal TextBlock textBlock5;
        internal TextBlock TB_C_0;
        internal TextBlock Tb_C_1;
        internal TextBlock textBlock17;
        internal TextBlock textBlock18;
        internal TextBox Tb_manyi;
        internal TextBox Tb_jibenmanyi;
        internal TextBox Tb_bumanyi;
        internal TextBox TB_pingyi_yian;
        internal TextBox Tb_pingyi_weian;
        internal Button M_T_5_B_FS3;
        internal ComboBox CB_m4;
        internal ComboBox CB_s4;
        internal Button M_C1_8_Bt1;
        internal Button guanbi_fuping_4;
        internal RadioButton first_4;
        internal RadioButton last_4;
        internal TabControl tabControl4;
        internal TextBlock textBlock4;
        internal TextBlock textBlock19;
        internal TextBlock textBlock20;
        internal TextBlock Tb_D_0;
        internal TextBlock Tb_D_1;
        internal TextBlock textBlock21;
        internal TextBlock textBlock22;
        internal DataGrid dataGrid_pingfen;
        internal DataGrid dataGrid_biaojue_jieguo;
        internal Button Bt_biaojue_shanchu;
        internal Button bt_biaojue_save;
        internal Button button2;
        internal DataGrid dataGrid6;
        internal DataGrid dataGrid7;
        internal Button Bt_toupiao_shanchu;
        internal Button bt_xuanju_save;
        internal Button button3;
        internal DataGrid dataGrid_pingyi_jieguo;
        internal Button button4;
        internal DataGrid dataGrid_pingfen_jieguo;
        internal Button Bt_pingfen_shanchu;
        internal Button bt_pingfen_save;
        internal DataGrid dataGrid_pingfen_jieguo_Copy;
        internal Button button5;
        internal Button M_C_13_B1;
        internal Button bt_bu_qian_dao;
        internal DataGrid dataGrid_sign;
        internal Button Bt_ren_yuan_shanchu;
        internal Button Bt_person_save;
        internal Button per_add;
        internal DataGrid dataGrid_person;
        internal TextBlock TextBlock_per_sum;
        internal Button bt_xu_hao_fen_pei;
        internal Button bt_fu_wei_xu_hao;
        internal ProgressBar Pro_FuWeiDanYuan;
        internal TextBox TextBox_ol;
        internal PasswordBox passWord_new;
        internal PasswordBox PassWord_ok;
        internal TextBox Name_new;
        internal TextBlock Tb_1;
        internal TextBlock Tb_2;
        internal TextBlock Tb_3;
        internal TextBlock Tb_4;
        internal DataGrid dataGrid8;
        internal Button m_bt;
        internal Button x_bt;

        /// <summary>
        /// Runs top to bottom once: window events, root layout, menu, then each page in Tab_C_1
        /// order, so inserting a page anywhere but the end shifts every later index. The minute and
        /// second SelectedIndex bindings are TwoWay with CB_m1 and CB_s1 as source, so a change on
        /// any round's picker reaches all four. The countdown TextBlock bindings only copy from
        /// textBlock7 and textBlock8.
        /// </summary>
        private void InitializeComponent()
        {
            Window = this;
            Loaded += Window_Loaded;
            Closed += Window_Closed;
            PreviewMouseMove += Window_PreviewMouseMove;

            G_1 = new Grid();
            G_1.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            G_1.ColumnDefinitions.Add(new ColumnDefinition());
            B_1 = new Border { Child = G_1 };
            B_1.MouseLeftButtonDown += B_1_MouseLeftButtonDown;
            Content = B_1;

            // 发言模式
            StackPanel modes = new StackPanel();
            S_V_1 = new ScrollViewer { Content = modes };
            Grid.SetColumn(S_V_1, 0);
            G_1.Children.Add(S_V_1);

            T_D = AddButton(modes, T_D_Click, "Meeting");
            T_A_1 = AddRadio(modes, T_A_1_Checked, "Speech");
            T_A_2 = AddRadio(modes, T_A_3_Checked, "Spare 1");
            T_A_3 = AddRadio(modes, T_A_7_Checked, "Spare 2");
            T_A_4 = AddRadio(modes, T_A_4_Checked, "Subtitle");
            T_A_4.Click += T_A_4_Click;

            canvas1_Copy = Add(modes, new Canvas());
            T_A = AddButton(canvas1_Copy, T_A_Click, "System");
            T_0_1 = AddRadio(canvas1_Copy, T_A_6_Checked, "Password");
            T_0_2 = AddRadio(canvas1_Copy, T_A_5_Checked, "Members");
            T_co = AddRadio(canvas1_Copy, T_A_2_Checked, "Camera tracking");

            canvas1 = Add(modes, new Canvas());
            T_B = AddButton(canvas1, T_B_Click, "Sign-in and voting");
            T_B_5 = AddRadio(canvas1, T_B_5_Checked, "Sign in");
            T_B_1 = AddRadio(canvas1, T_B_1_Checked, "Vote");
            T_B_2 = AddRadio(canvas1, T_B_2_Checked, "Election");
            T_B_3 = AddRadio(canvas1, T_B_3_Checked, "Comment");
            T_B_4 = AddRadio(canvas1, T_B_4_Checked, "Grade");

            canvas2 = Add(modes, new Canvas());
            T_C = AddButton(canvas2, T_C_Click, "Results");
            T_C_5 = AddRadio(canvas2, T_C_5_Checked, "Other");
            T_C_1 = AddRadio(canvas2, T_C_1_Checked, "Vote results");
            T_C_2 = AddRadio(canvas2, T_C_2_Checked, "Election results");
            T_C_3 = AddRadio(canvas2, T_C_3_Checked, "Comment results");
            T_C_4 = AddRadio(canvas2, T_C_4_Checked, "Grade results");

            T_Exit = AddButton(modes, T_Exit_Click, "Exit");
            // One group for the whole menu, so choosing a page unchecks the one shown before.
            foreach (RadioButton menu in new[] { T_A_1, T_A_2, T_A_3, T_A_4, T_0_1, T_0_2, T_co, T_B_1, T_B_2, T_B_3, T_B_4, T_B_5, T_C_1, T_C_2, T_C_3, T_C_4, T_C_5 })
            {
                menu.GroupName = "menu";
            }

            Tab_C_1 = new TabControl();
            Tab_C_1.SelectionChanged += Tab_C_1_SelectionChanged;
            Grid.SetColumn(Tab_C_1, 1);
            G_1.Children.Add(Tab_C_1);

            // 会议发言
            StackPanel speech = AddPage(Tab_C_1, "Speech");
            xian_jin_xian_chu = AddButton(speech, xian_jin_xian_chu_Click, "First in first out");
            zi_you_tao_lun = AddButton(speech, zi_you_tao_lun_Click, "Free discussion");
            zhu_xi_zhuan_yong = AddButton(speech, zhu_xi_zhuan_yong_Click, "Chairman only");
            ya_dao_lun_ti = AddButton(speech, ya_dao_lun_ti_Click, "Override");
            Slider_1 = Add(speech, new Slider { Maximum = 100 });
            Slider_1.ValueChanged += Slider_ValueChanged;
            Slider_1.PreviewMouseUp += Slider_1_PreviewMouseUp;
            Slider_2 = Add(speech, new Slider { Maximum = 100 });
            Slider_2.PreviewMouseUp += Slider_2_PreviewMouseUp;
            radioButton1 = AddRadio(speech, null, "Mic volume 1");
            radioButton1.Click += radioButton1_Click;
            radioButton2 = AddRadio(speech, null, "Mic volume 2");
            radioButton2.Click += radioButton2_Click;

            Tab_ren_shu = Add(speech, new TabControl());
            StackPanel persons = new StackPanel();
            tabItem1 = new TabItem { Header = "Speakers", Content = persons };
            Tab_ren_shu.Items.Add(tabItem1);
            // page 1, shown by Converter_backgrond3_2 in the modes with a fixed number of speakers
            Tab_ren_shu.Items.Add(new TabItem { Header = "Fixed number" });
            Per_2 = AddButton(persons, Per_2_Click, "2");
            Per_1 = AddButton(persons, Per_1_Click, "1");
            Per_3 = AddButton(persons, Per_3_Click, "3");
            Per_4 = AddButton(persons, Per_4_Click, "4");
            Per_5 = AddButton(persons, Per_5_Click, "5");
            Per_6 = AddButton(persons, Per_6_Click, "6");

            xian_zhi_fa_yan = AddButton(speech, xian_zhi_fa_yan_Click, "Limited speech");
            hou_jin_xian_chu = AddButton(speech, hou_jin_xian_chu_Click, "Last in first out");
            shen_qing_fa_yan = AddButton(speech, shen_qing_fa_yan_Click, "Request to speak");
            CB_dian_hua = AddCombo(speech, CB_dian_hua_SelectionChanged);
            CB_dian_hua.ItemsSource = new[] { "Off", "On" };
            Bt_dian_hua = AddButton(speech, Bt_dian_hua_Click, "Phone conference");

            // 摄像跟踪
            StackPanel camera = AddPage(Tab_C_1, "Camera tracking");
            tabControl5 = Add(camera, new TabControl());

            StackPanel unit = new StackPanel();
            TabItem1 = new TabItem { Header = "Unit", Content = unit };
            tabControl5.Items.Add(TabItem1);
            bt_qiu_ji_hao_Copy = AddButton(unit, bt_qiu_ji_hao_Click, "Camera No.");
            string[] cameras = { "1", "2", "3", "4", "5", "6", "7", "8" };
            CB_qiu_ji_hao_Copy = AddCombo(unit, CB_qiu_ji_hao_Copy_SelectionChanged);
            CB_qiu_ji_hao_Copy.ItemsSource = cameras;
            Bt_FuWeiDanYuan = AddButton(unit, Button_Click_4, "enter");
            cb_yu_she_dian_Copy = AddCombo(unit, cb_yu_she_dian_Copy_SelectionChanged);
            Bt_FenPei = AddButton(unit, Bt_FenPei_Click, "Assign presets");
            Pro_Re_DanYuan = Add(unit, new ProgressBar());

            StackPanel dome = new StackPanel();
            tabItem2 = new TabItem { Header = "Dome camera", Content = dome };
            tabItem2.PreviewMouseLeftButtonDown += tabItem2_PreviewMouseLeftButtonDown;
            tabControl5.Items.Add(tabItem2);
            bt_qiu_ji_hao = AddButton(dome, bt_qiu_ji_hao_Click, "Camera No.");
            CB_qiu_ji_hao = AddCombo(dome, CB_qiu_ji_hao_SelectionChanged);
            CB_qiu_ji_hao.ItemsSource = cameras;
            bt_yu_she_dian = AddButton(dome, bt_yu_she_dian_Click, "Preset");
            cb_yu_she_dian = AddCombo(dome, cb_yu_she_dian_SelectionChanged);
            Bt_Up = AddButton(dome, null, "Up");
            Bt_Up.PreviewMouseLeftButtonDown += Bt_Up_PreviewMouseLeftButtonDown;
            Bt_Up.PreviewMouseLeftButtonUp += Bt_Up_PreviewMouseLeftButtonUp;
            Bt_Clear = AddButton(dome, Bt_Clear_Click, "Clear");
            Bt_Save = AddButton(dome, Bt_Save_Click, "Save");
            Bt_Right = AddButton(dome, null, "Right");
            Bt_Right.PreviewMouseLeftButtonDown += Bt_Right_PreviewMouseLeftButtonDown;
            Bt_Right.PreviewMouseLeftButtonUp += Bt_Right_PreviewMouseLeftButtonUp;
            Bt_Left = AddButton(dome, null, "Left");
            Bt_Left.PreviewMouseLeftButtonDown += Bt_Left_PreviewMouseLeftButtonDown;
            Bt_Left.PreviewMouseLeftButtonUp += Bt_Left_PreviewMouseLeftButtonUp;
            Bt_Down = AddButton(dome, null, "Down");
            Bt_Down.PreviewMouseLeftButtonDown += Bt_Down_PreviewMouseLeftButtonDown;
            Bt_Down.PreviewMouseLeftButtonUp += Bt_Down_PreviewMouseLeftButtonUp;
            Bt_far = AddButton(dome, null, "Far");
            Bt_far.PreviewMouseLeftButtonDown += Bt_far_PreviewMouseLeftButtonDown;
            Bt_far.PreviewMouseLeftButtonUp += Bt_far_PreviewMouseLeftButtonUp;
            Bt_Near = AddButton(dome, null, "Near");
            Bt_Near.PreviewMouseLeftButtonDown += Bt_Near_PreviewMouseLeftButtonDown;
            Bt_Near.PreviewMouseLeftButtonUp += Bt_Near_PreviewMouseLeftButtonUp;
            Bt_FuWeiQiuJi = AddButton(dome, Bt_FuWeiQiuJi_Click, "enter");
            bt_qiu_ji_xie_yi = AddButton(dome, bt_qiu_ji_xie_yi_Click, "Protocol");
            CB_qiu_ji_xie_yi = AddCombo(dome, CB_qiu_ji_xie_yi_SelectionChanged);
            CB_qiu_ji_xie_yi.ItemsSource = new[] { "Huawei", "hot speed", "TSPROD" };
            Pro_QIUJI = Add(dome, new ProgressBar());

            // page 2 (T_A_2) has no controls
            AddPage(Tab_C_1, "Spare 1");

            // 副屏字幕
            StackPanel subtitle = AddPage(Tab_C_1, "Subtitle");
            bt_zi_ti_da_xiao = AddButton(subtitle, bt_zi_ti_da_xiao_Click, "Font size");
            cb_zi_ti_da_xiao = AddCombo(subtitle, cb_zi_ti_da_xiao_SelectionChanged);
            bt_zi_ti_yan_se = AddButton(subtitle, bt_zi_ti_yan_se_Click, "Font colour");
            Cb_zi_ti_yan_se = AddCombo(subtitle, null);
            Cb_zi_ti_yan_se.ItemsSource = new[] { "Black", "White", "Green", "Yellow", "Red" };
            bt_bei_jing_xuan_ze = AddButton(subtitle, bt_bei_jing_xuan_ze_Click, "Background");
            T_4_1 = AddRadio(subtitle, T_4_1_Checked, "Auto");
            T_4_2 = AddRadio(subtitle, T_4_2_Checked, "Manual");
            textBox_fu_ping = Add(subtitle, new TextBox());
            textBlock1 = Add(subtitle, new TextBlock());
            button1 = AddButton(subtitle, button1_Click, "Clear background");

            // 表决
            StackPanel vote = AddPage(Tab_C_1, "Vote");
            M_T_5_B_FS = AddButton(vote, M_T_5_B_FS_Click, "Send to display");
            CB_m1 = AddCombo(vote, CB_m1_SelectionChanged);
            CB_s1 = AddCombo(vote, CB_s1_SelectionChanged);
            M_C1_8_Bt1_Copy2 = AddButton(vote, M_C1_8_Bt1_Copy2_Click, "Start voting");
            guanbi_fuping_1 = AddButton(vote, guanbi_fuping_1_Click, "Close display");
            first_1 = AddRadio(vote, first_1_Checked, "First press is valid");
            last_1 = AddRadio(vote, last_1_Checked, "Last press is valid");
            tabControl1 = Add(vote, new TabControl());
            StackPanel voteKeys = AddPage(tabControl1, "Manual");
            textBlock = Add(voteKeys, new TextBlock());
            textBlock7 = Add(voteKeys, new TextBlock());
            textBlock8 = Add(voteKeys, new TextBlock());
            tB_anjian_xuanze = Add(voteKeys, new TextBlock());
            StackPanel voteCounts = AddPage(tabControl1, "Auto");
            tb_A_0 = Add(voteCounts, new TextBlock());
            tb_A_1 = Add(voteCounts, new TextBlock());
            textBlock9 = Add(voteCounts, new TextBlock());
            textBlock10 = Add(voteCounts, new TextBlock());
            grid_biaojue_jieguo = Add(AddPage(tabControl1, "Result"), new Grid());
            Tb_ying_dao_renshu = Add(grid_biaojue_jieguo, new TextBlock());
            Tb_shi_dao_renshu = Add(grid_biaojue_jieguo, new TextBlock());
            tb_zan_cheng = Add(grid_biaojue_jieguo, new TextBox());
            tb_fan_dui = Add(grid_biaojue_jieguo, new TextBox());
            tb_qi_quan = Add(grid_biaojue_jieguo, new TextBox());
            tb_yi_an = Add(grid_biaojue_jieguo, new TextBox());
            tb_wei_an = Add(grid_biaojue_jieguo, new TextBox());

            // 选举
            StackPanel election = AddPage(Tab_C_1, "Election");
            M_T_5_B_FS1 = AddButton(election, M_T_5_B_FS_Click, "Send to display");
            CB_m2 = AddCombo(election, null);
            CB_s2 = AddCombo(election, null);
            M_C1_8_Bt1_Copy1 = AddButton(election, M_C1_8_Bt1_Copy1_Click, "Start election");
            guanbi_fuping_2 = AddButton(election, guanbi_fuping_2_Click, "Close display");
            first_2 = AddRadio(election, first_2_Checked, "First press is valid");
            last_2 = AddRadio(election, last_2_Checked, "Last press is valid");
            tabControl2 = Add(election, new TabControl());
            StackPanel electionKeys = AddPage(tabControl2, "Manual");
            textBlock2 = Add(electionKeys, new TextBlock());
            textBlock11 = Add(electionKeys, new TextBlock());
            textBlock12 = Add(electionKeys, new TextBlock());
            textBlock6 = Add(electionKeys, new TextBlock());
            StackPanel electionCounts = AddPage(tabControl2, "Auto");
            Tb_b_0 = Add(electionCounts, new TextBlock());
            Tb_B_1 = Add(electionCounts, new TextBlock());
            textBlock13 = Add(electionCounts, new TextBlock());
            textBlock14 = Add(electionCounts, new TextBlock());
            Datagrid_xuan_ju_1 = AddDataGrid(AddPage(tabControl2, "Result"), null);

            // 评议
            StackPanel review = AddPage(Tab_C_1, "Comment");
            M_T_5_B_FS2 = AddButton(review, M_T_5_B_FS_Click, "Send to display");
            CB_m3 = AddCombo(review, null);
            CB_s3 = AddCombo(review, null);
            M_C1_8_Bt1_Copy = AddButton(review, M_C1_8_Bt1_Copy_Click, "Start comment");
            guanbi_fuping_3 = AddButton(review, guanbi_fuping_3_Click, "Close display");
            first_3 = AddRadio(review, first_3_Checked, "First press is valid");
            last_3 = AddRadio(review, last_3_Checked, "Last press is valid");
            tabControl3 = Add(review, new TabControl());
            StackPanel reviewKeys = AddPage(tabControl3, "Manual");
            textBlock3 = Add(reviewKeys, new TextBlock());
            textBlock15 = Add(reviewKeys, new TextBlock());
            textBlock16 = Add(reviewKeys, new TextBlock());
            textBlock5 = Add(reviewKeys, new TextBlock());
            StackPanel reviewCounts = AddPage(tabControl3, "Auto");
            TB_C_0 = Add(reviewCounts, new TextBlock());
            Tb_C_1 = Add(reviewCounts, new TextBlock());
            textBlock17 = Add(reviewCounts, new TextBlock());
            textBlock18 = Add(reviewCounts, new TextBlock());
            StackPanel reviewTotals = AddPage(tabControl3, "Result");
            Tb_manyi = Add(reviewTotals, new TextBox());
            Tb_jibenmanyi = Add(reviewTotals, new TextBox());
            Tb_bumanyi = Add(reviewTotals, new TextBox());
            TB_pingyi_yian = Add(reviewTotals, new TextBox());
            Tb_pingyi_weian = Add(reviewTotals, new TextBox());

            // 评分
            StackPanel score = AddPage(Tab_C_1, "Grade");
            M_T_5_B_FS3 = AddButton(score, M_T_5_B_FS_Click, "Send to display");
            CB_m4 = AddCombo(score, null);
            CB_s4 = AddCombo(score, null);
            M_C1_8_Bt1 = AddButton(score, M_C1_8_Bt1_Click, "Start grade");
            guanbi_fuping_4 = AddButton(score, guanbi_fuping_4_Click, "Close display");
            first_4 = AddRadio(score, first_4_Checked, "First press is valid");
            last_4 = AddRadio(score, last_4_Checked, "Last press is valid");
            tabControl4 = Add(score, new TabControl());
            StackPanel scoreKeys = AddPage(tabControl4, "Manual");
            textBlock4 = Add(scoreKeys, new TextBlock());
            textBlock19 = Add(scoreKeys, new TextBlock());
            textBlock20 = Add(scoreKeys, new TextBlock());
            StackPanel scoreCounts = AddPage(tabControl4, "Auto");
            Tb_D_0 = Add(scoreCounts, new TextBlock());
            Tb_D_1 = Add(scoreCounts, new TextBlock());
            textBlock21 = Add(scoreCounts, new TextBlock());
            textBlock22 = Add(scoreCounts, new TextBlock());
            dataGrid_pingfen = AddDataGrid(AddPage(tabControl4, "Result"), null);

            // The rounds share one time: the election, review and score pickers follow the vote
            // page's CB_m1 and CB_s1 both ways, and their countdowns show textBlock7 and textBlock8.
            foreach (ComboBox minutes in new[] { CB_m2, CB_m3, CB_m4 })
            {
                minutes.SetBinding(ComboBox.SelectedIndexProperty, new Binding("SelectedIndex") { Source = CB_m1, Mode = BindingMode.TwoWay });
            }
            foreach (ComboBox seconds in new[] { CB_s2, CB_s3, CB_s4 })
            {
                seconds.SetBinding(ComboBox.SelectedIndexProperty, new Binding("SelectedIndex") { Source = CB_s1, Mode = BindingMode.TwoWay });
            }
            foreach (TextBlock minutes in new[] { textBlock11, textBlock15, textBlock19 })
            {
                minutes.SetBinding(TextBlock.TextProperty, new Binding("Text") { Source = textBlock7 });
            }
            foreach (TextBlock seconds in new[] { textBlock12, textBlock16, textBlock20 })
            {
                seconds.SetBinding(TextBlock.TextProperty, new Binding("Text") { Source = textBlock8 });
            }

            // 表决结果
            StackPanel voteResult = AddPage(Tab_C_1, "Vote results");
            dataGrid_biaojue_jieguo = AddDataGrid(voteResult, null);
            Bt_biaojue_shanchu = AddButton(voteResult, Bt_biaojue_shanchu_Click, "Delete");
            bt_biaojue_save = AddButton(voteResult, bt_biaojue_save_Click, "Save");
            button2 = AddButton(voteResult, button2_Click, "Export");

            // 选举结果
            StackPanel electionResult = AddPage(Tab_C_1, "Election results");
            dataGrid6 = AddDataGrid(electionResult, dataGrid6_SelectionChanged);
            dataGrid7 = AddDataGrid(electionResult, null);
            Bt_toupiao_shanchu = AddButton(electionResult, Bt_toupiao_shanchu_Click, "Delete");
            bt_xuanju_save = AddButton(electionResult, bt_xuanju_save_Click, "Save");
            button3 = AddButton(electionResult, button3_Click, "Export");

            // 评议结果
            StackPanel reviewResult = AddPage(Tab_C_1, "Comment results");
            dataGrid_pingyi_jieguo = AddDataGrid(reviewResult, null);
            AddButton(reviewResult, Button_Click_3, "Delete");
            button4 = AddButton(reviewResult, button4_Click, "Export");

            // 评分结果
            StackPanel scoreResult = AddPage(Tab_C_1, "Grade results");
            dataGrid_pingfen_jieguo = AddDataGrid(scoreResult, dataGrid_pingfen_jieguo_SelectionChanged);
            Bt_pingfen_shanchu = AddButton(scoreResult, Bt_pingfen_shanchu_Click, "Delete");
            bt_pingfen_save = AddButton(scoreResult, bt_pingfen_save_Click, "Save");
            dataGrid_pingfen_jieguo_Copy = AddDataGrid(scoreResult, null);
            button5 = AddButton(scoreResult, button5_Click, "Export");

            // 签到
            StackPanel sign = AddPage(Tab_C_1, "Sign in");
            M_C_13_B1 = AddButton(sign, M_C_13_B1_Click, "Start Sign In");
            bt_bu_qian_dao = AddButton(sign, bt_bu_qian_dao_Click, "MakeUp Sign In");
            dataGrid_sign = AddDataGrid(sign, null);

            // 人员管理
            StackPanel members = AddPage(Tab_C_1, "Members");
            Bt_ren_yuan_shanchu = AddButton(members, Bt_ren_yuan_shanchu_Click, "Delete");
            Bt_person_save = AddButton(members, Bt_person_save_Click, "Save");
            per_add = AddButton(members, per_add_Click, "Add");
            dataGrid_person = AddDataGrid(members, null);
            TextBlock_per_sum = Add(members, new TextBlock());
            bt_xu_hao_fen_pei = AddButton(members, bt_xu_hao_fen_pei_Click, "Number assigned");
            bt_fu_wei_xu_hao = AddButton(members, bt_fu_wei_xu_hao_Click, "ResetNumber");
            Pro_FuWeiDanYuan = Add(members, new ProgressBar());

            // 密码修改
            StackPanel password = AddPage(Tab_C_1, "Password");
            TextBox_ol = Add(password, new TextBox());
            TextBox_ol.LostFocus += TextBox_ol_LostFocus;
            TextBox_ol.TextChanged += TextBox_ol_TextChanged_1;
            passWord_new = Add(password, new PasswordBox());
            passWord_new.PasswordChanged += passWord_new_PasswordChanged;
            PassWord_ok = Add(password, new PasswordBox());
            PassWord_ok.PasswordChanged += PassWord_ok_PasswordChanged;
            Name_new = Add(password, new TextBox());
            Name_new.TextChanged += Name_new_TextChanged_1;
            Tb_1 = Add(password, new TextBlock());
            Tb_2 = Add(password, new TextBlock());
            Tb_3 = Add(password, new TextBlock());
            Tb_4 = Add(password, new TextBlock());

            // page 15 (T_A_3) has no controls
            AddPage(Tab_C_1, "Spare 2");

            StackPanel other = AddPage(Tab_C_1, "Other");
            dataGrid8 = AddDataGrid(other, null);
            m_bt = AddButton(other, m_bt_Click, "Minimise");
            x_bt = AddButton(other, x_bt_Click, "Close");
        }

        /// <summary>
        /// Adds element to parent and returns it with its own type, so callers can assign and
        /// configure it in one line. StackPanel parents stack children by themselves; Canvas and
        /// Grid need explicit positions, set below.
        /// </summary>
        private static T Add<T>(Panel parent, T element) where T : UIElement
        {
            Canvas canvas = parent as Canvas;
            Grid grid = parent as Grid;
            if (canvas != null)
            {
                // Count is read before the element is added, so the first child gets top 0.
                Canvas.SetTop(element, canvas.Children.Count * RowHeight);
                // Plus one for the element being added. A Canvas does not size to its children, so
                // without this it would take no height in the menu StackPanel.
                canvas.Height = (canvas.Children.Count + 1) * RowHeight;
            }
            else if (grid != null)
            {
                // Each child gets its own Auto-height row, so the vote result Grid lists its seven
                // controls one per row in creation order.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                // Index of the row just added; for example tb_zan_cheng is the third child and
                // goes to row 2.
                Grid.SetRow(element, grid.RowDefinitions.Count - 1);
            }
            parent.Children.Add(element);
            return element;
        }

        /// <summary>
        /// A null click leaves Click unwired; the camera direction buttons pass null and attach
        /// preview mouse down and up handlers instead.
        /// </summary>
        private static Button AddButton(Panel parent, RoutedEventHandler click, string text)
        {
            Button button = Add(parent, new Button { Content = text });
            if (click != null)
            {
                button.Click += click;
            }
            return button;
        }

        /// <summary>
        /// Checked fires only when the button becomes checked, not on uncheck; radioButton1 and
        /// radioButton2 pass null and attach Click instead.
        /// </summary>
        private static RadioButton AddRadio(Panel parent, RoutedEventHandler isChecked, string text)
        {
            RadioButton radio = Add(parent, new RadioButton { Content = text });
            if (isChecked != null)
            {
                radio.Checked += isChecked;
            }
            return radio;
        }

        /// <summary>
        /// A null handler skips SelectionChanged, as for the election, comment and grade time
        /// pickers, which follow CB_m1 and CB_s1 through bindings.
        /// </summary>
        private static ComboBox AddCombo(Panel parent, SelectionChangedEventHandler changed)
        {
            ComboBox combo = Add(parent, new ComboBox());
            if (changed != null)
            {
                combo.SelectionChanged += changed;
            }
            return combo;
        }

        /// <summary>
        /// Only dataGrid6 and dataGrid_pingfen_jieguo are given a selection handler; the other
        /// grids pass null.
        /// </summary>
        private static DataGrid AddDataGrid(Panel parent, SelectionChangedEventHandler changed)
        {
            DataGrid grid = Add(parent, new DataGrid());
            if (changed != null)
            {
                grid.SelectionChanged += changed;
            }
            return grid;
        }

        /// <summary>
        /// Appends a TabItem whose content is a new StackPanel and returns that panel for filling.
        /// The new page's index therefore equals the number of pages the TabControl held before the
        /// call.
        /// </summary>
        private static StackPanel AddPage(TabControl tabs, string header)
        {
            StackPanel page = new StackPanel();
            tabs.Items.Add(new TabItem { Header = header, Content = page });
            return page;
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using WpfApplication13;
using Microsoft.Win32;
using System.Media;
using System.Windows.Annotations;
using System.Windows.Media.Animation;



namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
    {
        internal WpfApplication13.MainWindow Window;
        internal System.Windows.Controls.Border B_1;
        internal System.Windows.Controls.Grid G_1;
        internal System.Windows.Controls.ScrollViewer S_V_1;
        internal System.Windows.Controls.Button T_D;
        internal System.Windows.Controls.RadioButton T_A_1;
        internal System.Windows.Controls.RadioButton T_A_2;
        internal System.Windows.Controls.RadioButton T_A_3;
        internal System.Windows.Controls.RadioButton T_A_4;
        internal System.Windows.Controls.Canvas canvas1_Copy;
        internal System.Windows.Controls.Button T_A;
        internal System.Windows.Controls.RadioButton T_0_1;
        internal System.Windows.Controls.RadioButton T_0_2;
        internal System.Windows.Controls.RadioButton T_co;
        internal System.Windows.Controls.Canvas canvas1;
        internal System.Windows.Controls.Button T_B;
        internal System.Windows.Controls.RadioButton T_B_5;
        internal System.Windows.Controls.RadioButton T_B_1;
        internal System.Windows.Controls.RadioButton T_B_2;
        internal System.Windows.Controls.RadioButton T_B_3;
        internal System.Windows.Controls.RadioButton T_B_4;
        internal System.Windows.Controls.Canvas canvas2;
        internal System.Windows.Controls.Button T_C;
        internal System.Windows.Controls.RadioButton T_C_5;
        internal System.Windows.Controls.RadioButton T_C_1;
        internal System.Windows.Controls.RadioButton T_C_2;
        internal System.Windows.Controls.RadioButton T_C_3;
        internal System.Windows.Controls.RadioButton T_C_4;
        internal System.Windows.Controls.Button T_Exit;
        internal System.Windows.Controls.TabControl Tab_C_1;
        internal System.Windows.Controls.Button xian_jin_xian_chu;
        internal System.Windows.Controls.Button zi_you_tao_lun;
        internal System.Windows.Controls.Button zhu_xi_zhuan_yong;
        internal System.Windows.Controls.Button ya_dao_lun_ti;
        internal System.Windows.Controls.Slider Slider_1;
        internal System.Windows.Controls.Slider Slider_2;
        internal System.Windows.Controls.RadioButton radioButton1;
        internal System.Windows.Controls.RadioButton radioButton2;
        internal System.Windows.Controls.TabControl Tab_ren_shu;
        internal System.Windows.Controls.TabItem tabItem1;
        internal System.Windows.Controls.Button Per_2;
        internal System.Windows.Controls.Button Per_1;
        internal System.Windows.Controls.Button Per_3;
        internal System.Windows.Controls.Button Per_4;
        internal System.Windows.Controls.Button Per_5;
        internal System.Windows.Controls.Button Per_6;
        internal System.Windows.Controls.Button xian_zhi_fa_yan;
        internal System.Windows.Controls.Button hou_jin_xian_chu;
        internal System.Windows.Controls.Button shen_qing_fa_yan;
        internal System.Windows.Controls.ComboBox CB_dian_hua;
        internal System.Windows.Controls.Button Bt_dian_hua;
        internal System.Windows.Controls.TabControl tabControl5;
        internal System.Windows.Controls.TabItem TabItem1;
        internal System.Windows.Controls.Button bt_qiu_ji_hao_Copy;
        internal System.Windows.Controls.ComboBox CB_qiu_ji_hao_Copy;
        internal System.Windows.Controls.Button Bt_FuWeiDanYuan;
        internal System.Windows.Controls.ComboBox cb_yu_she_dian_Copy;
        internal System.Windows.Controls.Button Bt_FenPei;
        internal System.Windows.Controls.ProgressBar Pro_Re_DanYuan;
        internal System.Windows.Controls.TabItem tabItem2;
        internal System.Windows.Controls.Button bt_qiu_ji_hao;
        internal System.Windows.Controls.ComboBox CB_qiu_ji_hao;
        internal System.Windows.Controls.Button bt_yu_she_dian;
        internal System.Windows.Controls.ComboBox cb_yu_she_dian;
        internal System.Windows.Controls.Button Bt_FuWeiQiuJi;
        internal System.Windows.Controls.Button bt_qiu_ji_xie_yi;
        internal System.Windows.Controls.ComboBox CB_qiu_ji_xie_yi;
        internal System.Windows.Controls.ProgressBar Pro_QIUJI;
        internal System.Windows.Controls.Button Bt_Up;
        internal System.Windows.Controls.Button Bt_Clear;
        internal System.Windows.Controls.Button Bt_Save;
        internal System.Windows.Controls.Button Bt_Right;
        internal System.Windows.Controls.Button Bt_Left;
        internal System.Windows.Controls.Button Bt_Down;
        internal System.Windows.Controls.Button Bt_far;
        internal System.Windows.Controls.Button Bt_Near;
        internal System.Windows.Controls.Button bt_zi_ti_da_xiao;
        internal System.Windows.Controls.ComboBox cb_zi_ti_da_xiao;
        internal System.Windows.Controls.Button bt_zi_ti_yan_se;
        internal System.Windows.Controls.ComboBox Cb_zi_ti_yan_se;
        internal System.Windows.Controls.Button bt_bei_jing_xuan_ze;
        internal System.Windows.Controls.RadioButton T_4_1;
        internal System.Windows.Controls.RadioButton T_4_2;
        internal System.Windows.Controls.TextBox textBox_fu_ping;
        internal System.Windows.Controls.TextBlock textBlock1;
        internal System.Windows.Controls.Button button1;
        internal System.Windows.Controls.Button M_T_5_B_FS;
        internal System.Windows.Controls.ComboBox CB_m1;
        internal System.Windows.Controls.ComboBox CB_s1;
        internal System.Windows.Controls.Button M_C1_8_Bt1_Copy2;
        internal System.Windows.Controls.Button guanbi_fuping_1;
        internal System.Windows.Controls.RadioButton first_1;
        internal System.Windows.Controls.RadioButton last_1;
        internal System.Windows.Controls.TabControl tabControl1;
        internal System.Windows.Controls.TextBlock textBlock;
        internal System.Windows.Controls.TextBlock textBlock7;
        internal System.Windows.Controls.TextBlock textBlock8;
        internal System.Windows.Controls.TextBlock tB_anjian_xuanze;
        internal System.Windows.Controls.TextBlock tb_A_0;
        internal System.Windows.Controls.TextBlock tb_A_1;
        internal System.Windows.Controls.TextBlock textBlock9;
        internal System.Windows.Controls.TextBlock textBlock10;
        internal System.Windows.Controls.Grid grid_biaojue_jieguo;
        internal System.Windows.Controls.TextBlock Tb_ying_dao_renshu;
        internal System.Windows.Controls.TextBlock Tb_shi_dao_renshu;
        internal System.Windows.Controls.TextBox tb_zan_cheng;
        internal System.Windows.Controls.TextBox tb_fan_dui;
        internal System.Windows.Controls.TextBox tb_qi_quan;
        internal System.Windows.Controls.TextBox tb_yi_an;
        internal System.Windows.Controls.TextBox tb_wei_an;
        internal System.Windows.Controls.Button M_T_5_B_FS1;
        internal System.Windows.Controls.ComboBox CB_m2;
        internal System.Windows.Controls.ComboBox CB_s2;
        internal System.Windows.Controls.Button M_C1_8_Bt1_Copy1;
        internal System.Windows.Controls.Button guanbi_fuping_2;
        internal System.Windows.Controls.RadioButton first_2;
        internal System.Windows.Controls.RadioButton last_2;
        internal System.Windows.Controls.TabControl tabControl2;
        internal System.Windows.Controls.TextBlock textBlock2;
        internal System.Windows.Controls.TextBlock textBlock11;
        internal System.Windows.Controls.TextBlock textBlock12;
        internal System.Windows.Controls.TextBlock textBlock6;
        internal System.Windows.Controls.TextBlock Tb_b_0;
        internal System.Windows.Controls.TextBlock Tb_B_1;
        internal System.Windows.Controls.TextBlock textBlock13;
        internal System.Windows.Controls.TextBlock textBlock14;
        internal System.Windows.Controls.DataGrid Datagrid_xuan_ju_1;
        internal System.Windows.Controls.Button M_T_5_B_FS2;
        internal System.Windows.Controls.ComboBox CB_m3;
        internal System.Windows.Controls.ComboBox CB_s3;
        internal System.Windows.Controls.Button M_C1_8_Bt1_Copy;
        internal System.Windows.Controls.Button guanbi_fuping_3;
        internal System.Windows.Controls.RadioButton first_3;
        internal System.Windows.Controls.RadioButton last_3;
        internal System.Windows.Controls.TabControl tabControl3;
        internal System.Windows.Controls.TextBlock textBlock3;
        internal System.Windows.Controls.TextBlock textBlock15;
        internal System.Windows.Controls.TextBlock textBlock16;
        internal System.Windows.Controls.TextBlock textBlock5;
        internal System.Windows.Controls.TextBlock TB_C_0;
        internal System.Windows.Controls.TextBlock Tb_C_1;
        internal System.Windows.Controls.TextBlock textBlock17;
        internal System.Windows.Controls.TextBlock textBlock18;
        internal System.Windows.Controls.TextBox Tb_manyi;
        internal System.Windows.Controls.TextBox Tb_jibenmanyi;
        internal System.Windows.Controls.TextBox Tb_bumanyi;
        internal System.Windows.Controls.TextBox TB_pingyi_yian;
        internal System.Windows.Controls.TextBox Tb_pingyi_weian;
        internal System.Windows.Controls.Button M_T_5_B_FS3;
        internal System.Windows.Controls.ComboBox CB_m4;
        internal System.Windows.Controls.ComboBox CB_s4;
        internal System.Windows.Controls.Button M_C1_8_Bt1;
        internal System.Windows.Controls.Button guanbi_fuping_4;
        internal System.Windows.Controls.RadioButton first_4;
        internal System.Windows.Controls.RadioButton last_4;
        internal System.Windows.Controls.TabControl tabControl4;
        internal System.Windows.Controls.TextBlock textBlock4;
        internal System.Windows.Controls.TextBlock textBlock19;
        internal System.Windows.Controls.TextBlock textBlock20;
        internal System.Windows.Controls.TextBlock Tb_D_0;
        internal System.Windows.Controls.TextBlock Tb_D_1;
        internal System.Windows.Controls.TextBlock textBlock21;
        internal System.Windows.Controls.TextBlock textBlock22;
        internal System.Windows.Controls.DataGrid dataGrid_pingfen;
        internal System.Windows.Controls.DataGrid dataGrid_biaojue_jieguo;
        internal System.Windows.Controls.Button Bt_biaojue_shanchu;
        internal System.Windows.Controls.Button bt_biaojue_save;
        internal System.Windows.Controls.Button button2;
        internal System.Windows.Controls.DataGrid dataGrid6;
        internal System.Windows.Controls.DataGrid dataGrid7;
        internal System.Windows.Controls.Button Bt_toupiao_shanchu;
        internal System.Windows.Controls.Button bt_xuanju_save;
        internal System.Windows.Controls.Button button3;
        internal System.Windows.Controls.DataGrid dataGrid_pingyi_jieguo;
        internal System.Windows.Controls.Button bt_pingyi_save;
        internal System.Windows.Controls.Button button4;
        internal System.Windows.Controls.DataGrid dataGrid_pingfen_jieguo;
        internal System.Windows.Controls.Button Bt_pingfen_shanchu;
        internal System.Windows.Controls.Button bt_pingfen_save;
        internal System.Windows.Controls.DataGrid dataGrid_pingfen_jieguo_Copy;
        internal System.Windows.Controls.Button button5;
        internal System.Windows.Controls.Button M_C_13_B1;
        internal System.Windows.Controls.Button bt_bu_qian_dao;
        internal System.Windows.Controls.DataGrid dataGrid_sign;
        internal System.Windows.Controls.Button Bt_ren_yuan_shanchu;
        internal System.Windows.Controls.Button Bt_person_save;
        internal System.Windows.Controls.Button per_add;
        internal System.Windows.Controls.DataGrid dataGrid_person;
        internal System.Windows.Controls.TextBlock TextBlock_per_sum;
        internal System.Windows.Controls.Button bt_xu_hao_fen_pei;
        internal System.Windows.Controls.Button bt_fu_wei_xu_hao;
        internal System.Windows.Controls.ProgressBar Pro_FuWeiDanYuan;
        internal System.Windows.Controls.TextBox TextBox_ol;
        internal System.Windows.Controls.PasswordBox passWord_new;
        internal System.Windows.Controls.PasswordBox PassWord_ok;
        internal System.Windows.Controls.TextBox Name_new;
        internal System.Windows.Controls.TextBlock Tb_1;
        internal System.Windows.Controls.TextBlock Tb_2;
        internal System.Windows.Controls.TextBlock Tb_3;
        internal System.Windows.Controls.TextBlock Tb_4;
        internal System.Windows.Controls.DataGrid dataGrid8;
        internal System.Windows.Controls.Button m_bt;
        internal System.Windows.Controls.Button x_bt;
        
        private bool _contentLoaded;
        
        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/WpfApplication13;component/mainwindow.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    this.Window = ((WpfApplication13.MainWindow)(target));

this.Window.Loaded += new System.Windows.RoutedEventHandler(this.Window_Loaded);
    
#line default
#line hidden


this.Window.Closed += new System.EventHandler(this.Window_Closed);
    
#line default
#line hidden


this.Window.PreviewMouseMove += new System.Windows.Input.MouseEventHandler(this.Window_PreviewMouseMove);
    
#line default
#line hidden
                    return;
                case 2:
                    this.B_1 = ((System.Windows.Controls.Border)(target));

this.B_1.MouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.B_1_MouseLeftButtonDown);
    
#line default
#line hidden
                    return;
                case 3:
                    this.G_1 = ((System.Windows.Controls.Grid)(target));
                    return;
                case 4:
                    this.S_V_1 = ((System.Windows.Controls.ScrollViewer)(target));
                    return;
                case 5:
                    this.T_D = ((System.Windows.Controls.Button)(target));

this.T_D.Click += new System.Windows.RoutedEventHandler(this.T_D_Click);
    
#line default
#line hidden
                    return;
                case 6:
                    this.T_A_1 = ((System.Windows.Controls.RadioButton)(target));

this.T_A_1.Checked += new System.Windows.RoutedEventHandler(this.T_A_1_Checked);
    
#line default
#line hidden
                    return;
                case 7:
                    this.T_A_2 = ((System.Windows.Controls.RadioButton)(target));

this.T_A_2.Checked += new System.Windows.RoutedEventHandler(this.T_A_3_Checked);
    
#line default
#line hidden
                    return;
                case 8:
                    this.T_A_3 = ((System.Windows.Controls.RadioButton)(target));

this.T_A_3.Checked += new System.Windows.RoutedEventHandler(this.T_A_7_Checked);
    
#line default
#line hidden
                    return;
                case 9:
                    this.T_A_4 = ((System.Windows.Controls.RadioButton)(target));

this.T_A_4.Click += new System.Windows.RoutedEventHandler(this.T_A_4_Click);
    
#line default
#line hidden

this.T_A_4.Checked += new System.Windows.RoutedEventHandler(this.T_A_4_Checked);
    
#line default
#line hidden
                    return;
                case 10:
                    this.canvas1_Copy = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 11:
                    this.T_A = ((System.Windows.Controls.Button)(target));

this.T_A.Click += new System.Windows.RoutedEventHandler(this.T_A_Click);
    
#line default
#line hidden
                    return;
                case 12:
                    this.T_0_1 = ((System.Windows.Controls.RadioButton)(target));

this.T_0_1.Checked += new System.Windows.RoutedEventHandler(this.T_A_6_Checked);
    
#line default
#line hidden
                    return;
                case 13:
                    this.T_0_2 = ((System.Windows.Controls.RadioButton)(target));

this.T_0_2.Checked += new System.Windows.RoutedEventHandler(this.T_A_5_Checked);
    
#line default
#line hidden
                    return;
                case 14:
                    this.T_co = ((System.Windows.Controls.RadioButton)(target));

this.T_co.Checked += new System.Windows.RoutedEventHandler(this.T_A_2_Checked);
    
#line default
#line hidden
                    return;
                case 15:
                    this.canvas1 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 16:
                    this.T_B = ((System.Windows.Controls.Button)(target));

this.T_B.Click += new System.Windows.RoutedEventHandler(this.T_B_Click);
    
#line default
#line hidden
                    return;
                case 17:
                    this.T_B_5 = ((System.Windows.Controls.RadioButton)(target));

this.T_B_5.Checked += new System.Windows.RoutedEventHandler(this.T_B_5_Checked);
    
#line default
#line hidden
                    return;
                case 18:
                    this.T_B_1 = ((System.Windows.Controls.RadioButton)(target));

this.T_B_1.Checked += new System.Windows.RoutedEventHandler(this.T_B_1_Checked);
    
#line default
#line hidden
                    return;
                case 19:
                    this.T_B_2 = ((System.Windows.Controls.RadioButton)(target));

this.T_B_2.Checked += new System.Windows.RoutedEventHandler(this.T_B_2_Checked);
    
#line default
#line hidden
                    return;
                case 20:
                    this.T_B_3 = ((System.Windows.Controls.RadioButton)(target));

this.T_B_3.Checked += new System.Windows.RoutedEventHandler(this.T_B_3_Checked);
    
#line default
#line hidden
                    return;
                case 21:
                    this.T_B_4 = ((System.Windows.Controls.RadioButton)(target));

this.T_B_4.Checked += new System.Windows.RoutedEventHandler(this.T_B_4_Checked);
    
#line default
#line hidden
                    return;
                case 22:
                    this.canvas2 = ((System.Windows.Controls.Canvas)(target));
                    return;
                case 23:
                    this.T_C = ((System.Windows.Controls.Button)(target));

this.T_C.Click += new System.Windows.RoutedEventHandler(this.T_C_Click);
    
#line default
#line hidden
                    return;
                case 24:
                    this.T_C_5 = ((System.Windows.Controls.RadioButton)(target));

this.T_C_5.Checked += new System.Windows.RoutedEventHandler(this.T_C_5_Checked);
    
#line default
#line hidden
                    return;
                case 25:
                    this.T_C_1 = ((System.Windows.Controls.RadioButton)(target));

this.T_C_1.Checked += new System.Windows.RoutedEventHandler(this.T_C_1_Checked);
    
#line default
#line hidden
                    return;
                case 26:
                    this.T_C_2 = ((System.Windows.Controls.RadioButton)(target));

this.T_C_2.Checked += new System.Windows.RoutedEventHandler(this.T_C_2_Checked);
    
#line default
#line hidden
                    return;
                case 27:
                    this.T_C_3 = ((System.Windows.Controls.RadioButton)(target));

this.T_C_3.Checked += new System.Windows.RoutedEventHandler(this.T_C_3_Checked);
    
#line default
#line hidden
                    return;
                case 28:
                    this.T_C_4 = ((System.Windows.Controls.RadioButton)(target));

this.T_C_4.Checked += new System.Windows.RoutedEventHandler(this.T_C_4_Checked);
    
#line default
#line hidden
                    return;
                case 29:
                    this.T_Exit = ((System.Windows.Controls.Button)(target));

this.T_Exit.Click += new System.Windows.RoutedEventHandler(this.T_Exit_Click);
    
#line default
#line hidden
                    return;
                case 30:
                    this.Tab_C_1 = ((System.Windows.Controls.TabControl)(target));

this.Tab_C_1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.Tab_C_1_SelectionChanged);
    
#line default
#line hidden
                    return;
                case 31:
                    this.xian_jin_xian_chu = ((System.Windows.Controls.Button)(target));

this.xian_jin_xian_chu.Click += new System.Windows.RoutedEventHandler(this.xian_jin_xian_chu_Click);
    
#line default
#line hidden
                    return;
                case 32:
                    this.zi_you_tao_lun = ((System.Windows.Controls.Button)(target));

this.zi_you_tao_lun.Click += new System.Windows.RoutedEventHandler(this.zi_you_tao_lun_Click);
    
#line default
#line hidden
                    return;
                case 33:
                    this.zhu_xi_zhuan_yong = ((System.Windows.Controls.Button)(target));

this.zhu_xi_zhuan_yong.Click += new System.Windows.RoutedEventHandler(this.zhu_xi_zhuan_yong_Click);
    
#line default
#line hidden
                    return;
                case 34:
                    this.ya_dao_lun_ti = ((System.Windows.Controls.Button)(target));

this.ya_dao_lun_ti.Click += new System.Windows.RoutedEventHandler(this.ya_dao_lun_ti_Click);
    
#line default
#line hidden
                    return;
                case 35:
                    this.Slider_1 = ((System.Windows.Controls.Slider)(target));

this.Slider_1.ValueChanged += new System.Windows.RoutedPropertyChangedEventHandler<double>(this.Slider_ValueChanged);
    
#line default
#line hidden

this.Slider_1.PreviewMouseUp += new System.Windows.Input.MouseButtonEventHandler(this.Slider_1_PreviewMouseUp);
    
#line default
#line hidden
                    return;
                case 36:
                    this.Slider_2 = ((System.Windows.Controls.Slider)(target));

this.Slider_2.PreviewMouseUp += new System.Windows.Input.MouseButtonEventHandler(this.Slider_2_PreviewMouseUp);
    
#line default
#line hidden
                    return;
                case 37:
                    this.radioButton1 = ((System.Windows.Controls.RadioButton)(target));

this.radioButton1.Click += new System.Windows.RoutedEventHandler(this.radioButton1_Click);
    
#line default
#line hidden
                    return;
                case 38:
                    this.radioButton2 = ((System.Windows.Controls.RadioButton)(target));

this.radioButton2.Click += new System.Windows.RoutedEventHandler(this.radioButton2_Click);
    
#line default
#line hidden
                    return;
                case 39:
                    this.Tab_ren_shu = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 40:
                    this.tabItem1 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 41:
                    this.Per_2 = ((System.Windows.Controls.Button)(target));

this.Per_2.Click += new System.Windows.RoutedEventHandler(this.Per_2_Click);
    
#line default
#line hidden
                    return;
                case 42:
                    this.Per_1 = ((System.Windows.Controls.Button)(target));

this.Per_1.Click += new System.Windows.RoutedEventHandler(this.Per_1_Click);
    
#line default
#line hidden
                    return;
                case 43:
                    this.Per_3 = ((System.Windows.Controls.Button)(target));

this.Per_3.Click += new System.Windows.RoutedEventHandler(this.Per_3_Click);
    
#line default
#line hidden
                    return;
                case 44:
                    this.Per_4 = ((System.Windows.Controls.Button)(target));

this.Per_4.Click += new System.Windows.RoutedEventHandler(this.Per_4_Click);
    
#line default
#line hidden
                    return;
                case 45:
                    this.Per_5 = ((System.Windows.Controls.Button)(target));

this.Per_5.Click += new System.Windows.RoutedEventHandler(this.Per_5_Click);
    
#line default
#line hidden
                    return;
                case 46:
                    this.Per_6 = ((System.Windows.Controls.Button)(target));

this.Per_6.Click += new System.Windows.RoutedEventHandler(this.Per_6_Click);
    
#line default
#line hidden
                    return;
                case 47:
                    this.xian_zhi_fa_yan = ((System.Windows.Controls.Button)(target));

this.xian_zhi_fa_yan.Click += new System.Windows.RoutedEventHandler(this.xian_zhi_fa_yan_Click);
    
#line default
#line hidden
                    return;
                case 48:
                    this.hou_jin_xian_chu = ((System.Windows.Controls.Button)(target));

this.hou_jin_xian_chu.Click += new System.Windows.RoutedEventHandler(this.hou_jin_xian_chu_Click);
    
#line default
#line hidden
                    return;
                case 49:
                    this.shen_qing_fa_yan = ((System.Windows.Controls.Button)(target));

this.shen_qing_fa_yan.Click += new System.Windows.RoutedEventHandler(this.shen_qing_fa_yan_Click);
    
#line default
#line hidden
                    return;
                case 50:
                    this.CB_dian_hua = ((System.Windows.Controls.ComboBox)(target));

this.CB_dian_hua.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CB_dian_hua_SelectionChanged);
    
#line default
#line hidden
                    return;
                case 51:
                    this.Bt_dian_hua = ((System.Windows.Controls.Button)(target));

this.Bt_dian_hua.Click += new System.Windows.RoutedEventHandler(this.Bt_dian_hua_Click);
    
#line default
#line hidden
                    return;
                case 52:
                    this.tabControl5 = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 53:
                    this.TabItem1 = ((System.Windows.Controls.TabItem)(target));
                    return;
                case 54:
                    this.bt_qiu_ji_hao_Copy = ((System.Windows.Controls.Button)(target));

this.bt_qiu_ji_hao_Copy.Click += new System.Windows.RoutedEventHandler(this.bt_qiu_ji_hao_Click);
    
#line default
#line hidden
                    return;
                case 55:
                    this.CB_qiu_ji_hao_Copy = ((System.Windows.Controls.ComboBox)(target));

this.CB_qiu_ji_hao_Copy.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CB_qiu_ji_hao_Copy_SelectionChanged);
    
#line default
#line hidden
                    return;
                case 56:
                    this.Bt_FuWeiDanYuan = ((System.Windows.Controls.Button)(target));

this.Bt_FuWeiDanYuan.Click += new System.Windows.RoutedEventHandler(this.Button_Click_4);
    
#line default
#line hidden
                    return;
                case 57:
                    this.cb_yu_she_dian_Copy = ((System.Windows.Controls.ComboBox)(target));

this.cb_yu_she_dian_Copy.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cb_yu_she_dian_Copy_SelectionChanged);
    
#line default
#line hidden
                    return;
                case 58:
                    this.Bt_FenPei = ((System.Windows.Controls.Button)(target));

this.Bt_FenPei.Click += new System.Windows.RoutedEventHandler(this.Bt_FenPei_Click);
    
#line default
#line hidden
                    return;
                case 59:
                    this.Pro_Re_DanYuan = ((System.Windows.Controls.ProgressBar)(target));
                    return;
                case 60:
                    this.tabItem2 = ((System.Windows.Controls.TabItem)(target));

this.tabItem2.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.tabItem2_PreviewMouseLeftButtonDown);
    
#line default
#line hidden
                    return;
                case 61:
                    this.bt_qiu_ji_hao = ((System.Windows.Controls.Button)(target));

this.bt_qiu_ji_hao.Click += new System.Windows.RoutedEventHandler(this.bt_qiu_ji_hao_Click);
    
#line default
#line hidden
                    return;
                case 62:
                    this.CB_qiu_ji_hao = ((System.Windows.Controls.ComboBox)(target));

this.CB_qiu_ji_hao.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CB_qiu_ji_hao_SelectionChanged);
    
#line default
#line hidden
                    return;
                case 63:
                    this.bt_yu_she_dian = ((System.Windows.Controls.Button)(target));

this.bt_yu_she_dian.Click += new System.Windows.RoutedEventHandler(this.bt_yu_she_dian_Click);
    
#line default
#line hidden
                    return;
                case 64:
                    this.cb_yu_she_dian = ((System.Windows.Controls.ComboBox)(target));

this.cb_yu_she_dian.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cb_yu_she_dian_SelectionChanged);
    
#line default
#line hidden
                    return;
                case 65:
                    this.Bt_FuWeiQiuJi = ((System.Windows.Controls.Button)(target));

this.Bt_FuWeiQiuJi.Click += new System.Windows.RoutedEventHandler(this.Bt_FuWeiQiuJi_Click);
    
#line default
#line hidden
                    return;
                case 66:
                    this.bt_qiu_ji_xie_yi = ((System.Windows.Controls.Button)(target));

this.bt_qiu_ji_xie_yi.Click += new System.Windows.RoutedEventHandler(this.bt_qiu_ji_xie_yi_Click);
    
#line default
#line hidden
                    return;
                case 67:
                    this.CB_qiu_ji_xie_yi = ((System.Windows.Controls.ComboBox)(target));

this.CB_qiu_ji_xie_yi.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CB_qiu_ji_xie_yi_SelectionChanged);
    
#line default
#line hidden
                    return;
                case 68:
                    this.Pro_QIUJI = ((System.Windows.Controls.ProgressBar)(target));
                    return;
                case 69:
                    this.Bt_Up = ((System.Windows.Controls.Button)(target));

this.Bt_Up.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Up_PreviewMouseLeftButtonDown);
    
#line default
#line hidden

this.Bt_Up.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Up_PreviewMouseLeftButtonUp);
    
#line default
#line hidden
                    return;
                case 70:
                    this.Bt_Clear = ((System.Windows.Controls.Button)(target));

this.Bt_Clear.Click += new System.Windows.RoutedEventHandler(this.Bt_Clear_Click);
    
#line default
#line hidden
                    return;
                case 71:
                    this.Bt_Save = ((System.Windows.Controls.Button)(target));

this.Bt_Save.Click += new System.Windows.RoutedEventHandler(this.Bt_Save_Click);
    
#line default
#line hidden
                    return;
                case 72:
                    this.Bt_Right = ((System.Windows.Controls.Button)(target));

this.Bt_Right.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Right_PreviewMouseLeftButtonDown);
    
#line default
#line hidden

this.Bt_Right.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Right_PreviewMouseLeftButtonUp);
    
#line default
#line hidden
                    return;
                case 73:
                    this.Bt_Left = ((System.Windows.Controls.Button)(target));

this.Bt_Left.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Left_PreviewMouseLeftButtonDown);
    
#line default
#line hidden

this.Bt_Left.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Left_PreviewMouseLeftButtonUp);
    
#line default
#line hidden
                    return;
                case 74:
                    this.Bt_Down = ((System.Windows.Controls.Button)(target));

this.Bt_Down.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Down_PreviewMouseLeftButtonDown);
    
#line default
#line hidden

this.Bt_Down.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Down_PreviewMouseLeftButtonUp);
    
#line default
#line hidden
                    return;
                case 75:
                    this.Bt_far = ((System.Windows.Controls.Button)(target));

this.Bt_far.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Bt_far_PreviewMouseLeftButtonDown);
    
#line default
#line hidden

this.Bt_far.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.Bt_far_PreviewMouseLeftButtonUp);
    
#line default
#line hidden
                    return;
                case 76:
                    this.Bt_Near = ((System.Windows.Controls.Button)(target));

this.Bt_Near.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Near_PreviewMouseLeftButtonDown);
    
#line default
#line hidden

this.Bt_Near.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(this.Bt_Near_PreviewMouseLeftButtonUp);
    
#line default
#line hidden
                    return;
                case 77:
                    this.bt_zi_ti_da_xiao = ((System.Windows.Controls.Button)(target));

this.bt_zi_ti_da_xiao.Click += new System.Windows.RoutedEventHandler(this.bt_zi_ti_da_xiao_Click);
    
#line default
#line hidden
                    return;
                case 78:
                    this.cb_zi_ti_da_xiao = ((System.Windows.Controls.ComboBox)(target));

this.cb_zi_ti_da_xiao.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.cb_zi_ti_da_xiao_SelectionChanged);
    
#line default
#line hidden
                    return;
                case 79:
                    this.bt_zi_ti_yan_se = ((System.Windows.Controls.Button)(target));

this.bt_zi_ti_yan_se.Click += new System.Windows.RoutedEventHandler(this.bt_zi_ti_yan_se_Click);
    
#line default
#line hidden
                    return;
                case 80:
                    this.Cb_zi_ti_yan_se = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 81:
                    this.bt_bei_jing_xuan_ze = ((System.Windows.Controls.Button)(target));

this.bt_bei_jing_xuan_ze.Click += new System.Windows.RoutedEventHandler(this.bt_bei_jing_xuan_ze_Click);
    
#line default
#line hidden
                    return;
                case 82:
                    this.T_4_1 = ((System.Windows.Controls.RadioButton)(target));

this.T_4_1.Checked += new System.Windows.RoutedEventHandler(this.T_4_1_Checked);
    
#line default
#line hidden
                    return;
                case 83:
                    this.T_4_2 = ((System.Windows.Controls.RadioButton)(target));

this.T_4_2.Checked += new System.Windows.RoutedEventHandler(this.T_4_2_Checked);
    
#line default
#line hidden
                    return;
                case 84:
                    this.textBox_fu_ping = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 85:
                    this.textBlock1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 86:
                    this.button1 = ((System.Windows.Controls.Button)(target));

this.button1.Click += new System.Windows.RoutedEventHandler(this.button1_Click);
    
#line default
#line hidden
                    return;
                case 87:
                    this.M_T_5_B_FS = ((System.Windows.Controls.Button)(target));
                    
                    #line 3062 "..\..\MainWindow.xaml"
                    this.M_T_5_B_FS.Click += new System.Windows.RoutedEventHandler(this.M_T_5_B_FS_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 88:
                    this.CB_m1 = ((System.Windows.Controls.ComboBox)(target));
                    
                    #line 3063 "..\..\MainWindow.xaml"
                    this.CB_m1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CB_m1_SelectionChanged);
                    
                    #line default
                    #line hidden
                    return;
                case 89:
                    this.CB_s1 = ((System.Windows.Controls.ComboBox)(target));
                    
                    #line 3065 "..\..\MainWindow.xaml"
                    this.CB_s1.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.CB_s1_SelectionChanged);
                    
                    #line default
                    #line hidden
                    return;
                case 90:
                    this.M_C1_8_Bt1_Copy2 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3066 "..\..\MainWindow.xaml"
                    this.M_C1_8_Bt1_Copy2.Click += new System.Windows.RoutedEventHandler(this.M_C1_8_Bt1_Copy2_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 91:
                    this.guanbi_fuping_1 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3069 "..\..\MainWindow.xaml"
                    this.guanbi_fuping_1.Click += new System.Windows.RoutedEventHandler(this.guanbi_fuping_1_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 92:
                    this.first_1 = ((System.Windows.Controls.RadioButton)(target));
                    
                    #line 3071 "..\..\MainWindow.xaml"
                    this.first_1.Checked += new System.Windows.RoutedEventHandler(this.first_1_Checked);
                    
                    #line default
                    #line hidden
                    return;
                case 93:
                    this.last_1 = ((System.Windows.Controls.RadioButton)(target));
                    
                    #line 3072 "..\..\MainWindow.xaml"
                    this.last_1.Checked += new System.Windows.RoutedEventHandler(this.last_1_Checked);
                    
                    #line default
                    #line hidden
                    return;
                case 94:
                    this.tabControl1 = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 95:
                    this.textBlock = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 96:
                    this.textBlock7 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 97:
                    this.textBlock8 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 98:
                    this.tB_anjian_xuanze = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 99:
                    this.tb_A_0 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 100:
                    this.tb_A_1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 101:
                    this.textBlock9 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 102:
                    this.textBlock10 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 103:
                    this.grid_biaojue_jieguo = ((System.Windows.Controls.Grid)(target));
                    return;
                case 104:
                    this.Tb_ying_dao_renshu = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 105:
                    this.Tb_shi_dao_renshu = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 106:
                    this.tb_zan_cheng = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 107:
                    this.tb_fan_dui = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 108:
                    this.tb_qi_quan = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 109:
                    this.tb_yi_an = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 110:
                    this.tb_wei_an = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 111:
                    this.M_T_5_B_FS1 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3101 "..\..\MainWindow.xaml"
                    this.M_T_5_B_FS1.Click += new System.Windows.RoutedEventHandler(this.M_T_5_B_FS_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 112:
                    this.CB_m2 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 113:
                    this.CB_s2 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 114:
                    this.M_C1_8_Bt1_Copy1 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3105 "..\..\MainWindow.xaml"
                    this.M_C1_8_Bt1_Copy1.Click += new System.Windows.RoutedEventHandler(this.M_C1_8_Bt1_Copy1_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 115:
                    this.guanbi_fuping_2 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3108 "..\..\MainWindow.xaml"
                    this.guanbi_fuping_2.Click += new System.Windows.RoutedEventHandler(this.guanbi_fuping_2_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 116:
                    this.first_2 = ((System.Windows.Controls.RadioButton)(target));
                    
                    #line 3110 "..\..\MainWindow.xaml"
                    this.first_2.Checked += new System.Windows.RoutedEventHandler(this.first_2_Checked);
                    
                    #line default
                    #line hidden
                    return;
                case 117:
                    this.last_2 = ((System.Windows.Controls.RadioButton)(target));
                    
                    #line 3111 "..\..\MainWindow.xaml"
                    this.last_2.Checked += new System.Windows.RoutedEventHandler(this.last_2_Checked);
                    
                    #line default
                    #line hidden
                    return;
                case 118:
                    this.tabControl2 = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 119:
                    this.textBlock2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 120:
                    this.textBlock11 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 121:
                    this.textBlock12 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 122:
                    this.textBlock6 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 123:
                    this.Tb_b_0 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 124:
                    this.Tb_B_1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 125:
                    this.textBlock13 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 126:
                    this.textBlock14 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 127:
                    this.Datagrid_xuan_ju_1 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 128:
                    this.M_T_5_B_FS2 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3127 "..\..\MainWindow.xaml"
                    this.M_T_5_B_FS2.Click += new System.Windows.RoutedEventHandler(this.M_T_5_B_FS_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 129:
                    this.CB_m3 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 130:
                    this.CB_s3 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 131:
                    this.M_C1_8_Bt1_Copy = ((System.Windows.Controls.Button)(target));
                    
                    #line 3131 "..\..\MainWindow.xaml"
                    this.M_C1_8_Bt1_Copy.Click += new System.Windows.RoutedEventHandler(this.M_C1_8_Bt1_Copy_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 132:
                    this.guanbi_fuping_3 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3134 "..\..\MainWindow.xaml"
                    this.guanbi_fuping_3.Click += new System.Windows.RoutedEventHandler(this.guanbi_fuping_3_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 133:
                    this.first_3 = ((System.Windows.Controls.RadioButton)(target));
                    
                    #line 3136 "..\..\MainWindow.xaml"
                    this.first_3.Checked += new System.Windows.RoutedEventHandler(this.first_3_Checked);
                    
                    #line default
                    #line hidden
                    return;
                case 134:
                    this.last_3 = ((System.Windows.Controls.RadioButton)(target));
                    
                    #line 3137 "..\..\MainWindow.xaml"
                    this.last_3.Checked += new System.Windows.RoutedEventHandler(this.last_3_Checked);
                    
                    #line default
                    #line hidden
                    return;
                case 135:
                    this.tabControl3 = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 136:
                    this.textBlock3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 137:
                    this.textBlock15 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 138:
                    this.textBlock16 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 139:
                    this.textBlock5 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 140:
                    this.TB_C_0 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 141:
                    this.Tb_C_1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 142:
                    this.textBlock17 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 143:
                    this.textBlock18 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 144:
                    this.Tb_manyi = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 145:
                    this.Tb_jibenmanyi = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 146:
                    this.Tb_bumanyi = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 147:
                    this.TB_pingyi_yian = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 148:
                    this.Tb_pingyi_weian = ((System.Windows.Controls.TextBox)(target));
                    return;
                case 149:
                    this.M_T_5_B_FS3 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3153 "..\..\MainWindow.xaml"
                    this.M_T_5_B_FS3.Click += new System.Windows.RoutedEventHandler(this.M_T_5_B_FS_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 150:
                    this.CB_m4 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 151:
                    this.CB_s4 = ((System.Windows.Controls.ComboBox)(target));
                    return;
                case 152:
                    this.M_C1_8_Bt1 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3157 "..\..\MainWindow.xaml"
                    this.M_C1_8_Bt1.Click += new System.Windows.RoutedEventHandler(this.M_C1_8_Bt1_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 153:
                    this.guanbi_fuping_4 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3160 "..\..\MainWindow.xaml"
                    this.guanbi_fuping_4.Click += new System.Windows.RoutedEventHandler(this.guanbi_fuping_4_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 154:
                    this.first_4 = ((System.Windows.Controls.RadioButton)(target));
                    
                    #line 3162 "..\..\MainWindow.xaml"
                    this.first_4.Checked += new System.Windows.RoutedEventHandler(this.first_4_Checked);
                    
                    #line default
                    #line hidden
                    return;
                case 155:
                    this.last_4 = ((System.Windows.Controls.RadioButton)(target));
                    
                    #line 3163 "..\..\MainWindow.xaml"
                    this.last_4.Checked += new System.Windows.RoutedEventHandler(this.last_4_Checked);
                    
                    #line default
                    #line hidden
                    return;
                case 156:
                    this.tabControl4 = ((System.Windows.Controls.TabControl)(target));
                    return;
                case 157:
                    this.textBlock4 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 158:
                    this.textBlock19 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 159:
                    this.textBlock20 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 160:
                    this.Tb_D_0 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 161:
                    this.Tb_D_1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 162:
                    this.textBlock21 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 163:
                    this.textBlock22 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 164:
                    this.dataGrid_pingfen = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 165:
                    this.dataGrid_biaojue_jieguo = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 166:
                    this.Bt_biaojue_shanchu = ((System.Windows.Controls.Button)(target));
                    
                    #line 3180 "..\..\MainWindow.xaml"
                    this.Bt_biaojue_shanchu.Click += new System.Windows.RoutedEventHandler(this.Bt_biaojue_shanchu_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 167:
                    this.bt_biaojue_save = ((System.Windows.Controls.Button)(target));
                    
                    #line 3183 "..\..\MainWindow.xaml"
                    this.bt_biaojue_save.Click += new System.Windows.RoutedEventHandler(this.bt_biaojue_save_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 168:
                    this.button2 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3185 "..\..\MainWindow.xaml"
                    this.button2.Click += new System.Windows.RoutedEventHandler(this.button2_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 169:
                    this.dataGrid6 = ((System.Windows.Controls.DataGrid)(target));
                    
                    #line 3187 "..\..\MainWindow.xaml"
                    this.dataGrid6.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dataGrid6_SelectionChanged);
                    
                    #line default
                    #line hidden
                    return;
                case 170:
                    this.dataGrid7 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 171:
                    this.Bt_toupiao_shanchu = ((System.Windows.Controls.Button)(target));
                    
                    #line 3190 "..\..\MainWindow.xaml"
                    this.Bt_toupiao_shanchu.Click += new System.Windows.RoutedEventHandler(this.Bt_toupiao_shanchu_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 172:
                    this.bt_xuanju_save = ((System.Windows.Controls.Button)(target));
                    
                    #line 3193 "..\..\MainWindow.xaml"
                    this.bt_xuanju_save.Click += new System.Windows.RoutedEventHandler(this.bt_xuanju_save_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 173:
                    this.button3 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3195 "..\..\MainWindow.xaml"
                    this.button3.Click += new System.Windows.RoutedEventHandler(this.button3_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 174:
                    this.dataGrid_pingyi_jieguo = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 175:
                    
                    #line 3198 "..\..\MainWindow.xaml"
                    ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Button_Click_3);
                    
                    #line default
                    #line hidden
                    return;
                case 176:
                    this.bt_pingyi_save = ((System.Windows.Controls.Button)(target));
                    
                    #line 3203 "..\..\MainWindow.xaml"
                    this.bt_pingyi_save.Click += new System.Windows.RoutedEventHandler(this.bt_pingyi_save_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 177:
                    this.button4 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3206 "..\..\MainWindow.xaml"
                    this.button4.Click += new System.Windows.RoutedEventHandler(this.button4_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 178:
                    this.dataGrid_pingfen_jieguo = ((System.Windows.Controls.DataGrid)(target));
                    
                    #line 3208 "..\..\MainWindow.xaml"
                    this.dataGrid_pingfen_jieguo.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dataGrid_pingfen_jieguo_SelectionChanged);
                    
                    #line default
                    #line hidden
                    return;
                case 179:
                    this.Bt_pingfen_shanchu = ((System.Windows.Controls.Button)(target));
                    
                    #line 3210 "..\..\MainWindow.xaml"
                    this.Bt_pingfen_shanchu.Click += new System.Windows.RoutedEventHandler(this.Bt_pingfen_shanchu_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 180:
                    this.bt_pingfen_save = ((System.Windows.Controls.Button)(target));
                    
                    #line 3213 "..\..\MainWindow.xaml"
                    this.bt_pingfen_save.Click += new System.Windows.RoutedEventHandler(this.bt_pingfen_save_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 181:
                    this.dataGrid_pingfen_jieguo_Copy = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 182:
                    this.button5 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3219 "..\..\MainWindow.xaml"
                    this.button5.Click += new System.Windows.RoutedEventHandler(this.button5_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 183:
                    this.M_C_13_B1 = ((System.Windows.Controls.Button)(target));
                    
                    #line 3221 "..\..\MainWindow.xaml"
                    this.M_C_13_B1.Click += new System.Windows.RoutedEventHandler(this.M_C_13_B1_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 184:
                    this.bt_bu_qian_dao = ((System.Windows.Controls.Button)(target));
                    
                    #line 3223 "..\..\MainWindow.xaml"
                    this.bt_bu_qian_dao.Click += new System.Windows.RoutedEventHandler(this.bt_bu_qian_dao_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 185:
                    this.dataGrid_sign = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 186:
                    this.Bt_ren_yuan_shanchu = ((System.Windows.Controls.Button)(target));
                    
                    #line 3226 "..\..\MainWindow.xaml"
                    this.Bt_ren_yuan_shanchu.Click += new System.Windows.RoutedEventHandler(this.Bt_ren_yuan_shanchu_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 187:
                    this.Bt_person_save = ((System.Windows.Controls.Button)(target));
                    
                    #line 3228 "..\..\MainWindow.xaml"
                    this.Bt_person_save.Click += new System.Windows.RoutedEventHandler(this.Bt_person_save_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 188:
                    this.per_add = ((System.Windows.Controls.Button)(target));
                    
                    #line 3230 "..\..\MainWindow.xaml"
                    this.per_add.Click += new System.Windows.RoutedEventHandler(this.per_add_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 189:
                    this.dataGrid_person = ((System.Windows.Controls.DataGrid)(target));
                    
                    #line 3232 "..\..\MainWindow.xaml"
                    this.dataGrid_person.SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(this.dataGrid_person_SelectionChanged);
                    
                    #line default
                    #line hidden
                    return;
                case 190:
                    this.TextBlock_per_sum = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 191:
                    this.bt_xu_hao_fen_pei = ((System.Windows.Controls.Button)(target));
                    
                    #line 3238 "..\..\MainWindow.xaml"
                    this.bt_xu_hao_fen_pei.Click += new System.Windows.RoutedEventHandler(this.bt_xu_hao_fen_pei_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 192:
                    this.bt_fu_wei_xu_hao = ((System.Windows.Controls.Button)(target));
                    
                    #line 3241 "..\..\MainWindow.xaml"
                    this.bt_fu_wei_xu_hao.Click += new System.Windows.RoutedEventHandler(this.bt_fu_wei_xu_hao_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 193:
                    this.Pro_FuWeiDanYuan = ((System.Windows.Controls.ProgressBar)(target));
                    return;
                case 194:
                    this.TextBox_ol = ((System.Windows.Controls.TextBox)(target));
                    
                    #line 3264 "..\..\MainWindow.xaml"
                    this.TextBox_ol.LostFocus += new System.Windows.RoutedEventHandler(this.TextBox_ol_LostFocus);
                    
                    #line default
                    #line hidden
                    
                    #line 3265 "..\..\MainWindow.xaml"
                    this.TextBox_ol.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.TextBox_ol_TextChanged_1);
                    
                    #line default
                    #line hidden
                    return;
                case 195:
                    this.passWord_new = ((System.Windows.Controls.PasswordBox)(target));
                    
                    #line 3267 "..\..\MainWindow.xaml"
                    this.passWord_new.PasswordChanged += new System.Windows.RoutedEventHandler(this.passWord_new_PasswordChanged);
                    
                    #line default
                    #line hidden
                    return;
                case 196:
                    this.PassWord_ok = ((System.Windows.Controls.PasswordBox)(target));
                    
                    #line 3269 "..\..\MainWindow.xaml"
                    this.PassWord_ok.PasswordChanged += new System.Windows.RoutedEventHandler(this.PassWord_ok_PasswordChanged);
                    
                    #line default
                    #line hidden
                    return;
                case 197:
                    this.Name_new = ((System.Windows.Controls.TextBox)(target));
                    
                    #line 3271 "..\..\MainWindow.xaml"
                    this.Name_new.TextChanged += new System.Windows.Controls.TextChangedEventHandler(this.Name_new_TextChanged_1);
                    
                    #line default
                    #line hidden
                    return;
                case 198:
                    this.Tb_1 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 199:
                    this.Tb_2 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 200:
                    this.Tb_3 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 201:
                    this.Tb_4 = ((System.Windows.Controls.TextBlock)(target));
                    return;
                case 202:
                    this.dataGrid8 = ((System.Windows.Controls.DataGrid)(target));
                    return;
                case 203:
                    this.m_bt = ((System.Windows.Controls.Button)(target));
                    
                    #line 3284 "..\..\MainWindow.xaml"
                    this.m_bt.Click += new System.Windows.RoutedEventHandler(this.m_bt_Click);
                    
                    #line default
                    #line hidden
                    return;
                case 204:
                    this.x_bt = ((System.Windows.Controls.Button)(target));
                    
                    #line 3285 "..\..\MainWindow.xaml"
                    this.x_bt.Click += new System.Windows.RoutedEventHandler(this.x_bt_Click);
                    
                    #line default
                    #line hidden
                    return;
            }
            this._contentLoaded = true;
        }
    }
}

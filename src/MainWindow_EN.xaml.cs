namespace WpfApplication13
{
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    public partial class MainWindow_EN : Window, IComponentConnector
    {
        public delegate void Mhand();
        public delegate void M_clock();

        /// <summary>
        /// Kept as a string, so any timing arithmetic has to parse it first.
        /// </summary>
        public string xuanju_time;
        /// <summary>
        /// Kept as a string like xuanju_time, so the same parsing step applies before use.
        /// </summary>
        public string pingfen_time;
        /// <summary>
        /// Static, so every window instance reads and writes the same value.
        /// </summary>
        public static int Flag_M_Vol;

        /// <summary>
        /// Static event, so handlers attached by any window instance stay referenced until removed,
        /// and raising it reaches all of them at once.
        /// </summary>
        public static event Mhand MhandEvent;

        /// <summary>
        /// Static, so every window instance sees the same value.
        /// </summary>
        public static int M_clock_int;
        
        /// <summary>
        /// Static, so it writes to the shared person collection rather than to one window's state.
        /// person must be assigned before this runs, or the Add call throws a
        /// NullReferenceException.
        /// </summary>
        public static void UpdateDatagrid_person(int i)
        {
            // Adds one placeholder row keyed only by the id at Window3.R_[i]; every other field
            // starts empty and Sign starts as "not sign in ", so a new attendee counts as not
            // signed in until updated. The caller must keep i within the bounds of Window3.R_.
            person.Add(new human
            {
                Id = Window3.R_[i].ToString(),
                Name = "",
                Sex = "",
                Party = "",
                Sign = "not sign in ",
                Party_1="",
                Party_2 = "",
                Party_3 = "",
                Party_4 = "",
                Party_5 = "",
                Party_6 = "",
                Party_7 = "",
                
            });
        }

        /// <summary>
        /// Shared by every instance of this window, since it is static. As an ObservableCollection
        /// it raises change notifications on each Add, so a bound grid picks up rows without a
        /// manual refresh. Those notifications are raised on the thread that makes the change, so
        /// additions should come from the UI thread when a grid is bound.
        /// </summary>
        public static ObservableCollection<human> person;

        /// <summary>
        /// Instance event, unlike MhandEvent, so a handler only hears from the window it subscribed
        /// to.
        /// </summary>
        public event M_clock M_clockEvent;

        /// <summary>
        /// The fields from here to _contentLoaded are assigned from the XAML when
        /// InitializeComponent connects it through IComponentConnector. Until that has run they are
        /// null, so code must not touch them earlier.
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
        internal TabControl Tab_C_1;
        internal Button xian_jin_xian_chu;
        internal Button zi_you_tao_lun;
        internal Button zhu_xi_zhuan_yong;
        internal Button ya_dao_lun_ti;
        internal Slider Slider_1;
        internal Slider Slider_2;
        internal RadioButton radioButton1;
        internal RadioButton radioButton2;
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
        /// Set once the XAML has been loaded, so a second InitializeComponent call does not load
        /// the content again.
        /// </summary>
        private bool _contentLoaded;
    }
}

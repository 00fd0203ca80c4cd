/*
 * Holds shared static state for the window: human_sum counters for the countdown and each round's
 * tallies, observable collections and Hashtables, flags, and two converters that turn a numeric
 * progress value into a whole-percent label. Because every field is static, all MainWindow_EN
 * instances and any other class read and write the same objects, so a change made in one place
 * appears in every view bound to them. The collections and counters exist from type initialization
 * onward, so they are never null before first use.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Animation;
using System.Windows.Controls.Primitives;
using WpfApplication13;
using System.Windows.Threading;



namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow_EN : Window
    {
        //计时线程扎D
        public static bool M_Timer_Flag = true;//计时线程标记bit = true开始false停止
        /// <summary>
        /// Bindings hold this exact instance, so code that assigns a new human_sum to the field
        /// instead of setting its properties leaves existing bindings on the old object.
        /// </summary>
        public static human_sum M_S = new human_sum { Per_sum = 0, Per_in = 0 };//倒计时：Per_sum为分，Per_in为秒

        public delegate void M_clock(int i);  //委托


        /// <summary>
        /// Fixed at 4 rows by 12 columns; valid indexes run [0..3, 0..11], and every cell is null
        /// until filled.
        /// </summary>
        public static string[,] strList = new string[4, 12];//各轮结果

        //存储扎D数
        public static human_sum per_biaojue_sum_ = new human_sum { Per_sum = 0, Per_in = 0 };
        public static human_sum per_xuanju_sum_ = new human_sum { Per_sum = 0, Per_in = 0 };
        public static human_sum per_pingyi_sum_ = new human_sum { Per_sum = 0, Per_in = 0 };
        public static human_sum per_pingfen_sum_ = new human_sum { Per_sum = 0, Per_in = 0 };
        //选举、评分各轮的时间
        public static ObservableCollection<biaojue_> xuanju_name_list = new ObservableCollection<biaojue_>();
        public static ObservableCollection<biaojue_> pingfen_name_list = new ObservableCollection<biaojue_>();
        //定义用于滚动扎D人员清单
        public static ObservableCollection<biaojue_> biaojue_list = new ObservableCollection<biaojue_>();// 表决滚动扎D
        public static ObservableCollection<biaojue_> xuanju_list = new ObservableCollection<biaojue_>();// 选举滚动扎D
        public static ObservableCollection<biaojue_> pingyi_list = new ObservableCollection<biaojue_>();// 评议滚动扎D
        public static ObservableCollection<biaojue_> pingfen_list = new ObservableCollection<biaojue_>();// 评分滚动扎D
        //定义子选举和子评分滚动清单
        public static ObservableCollection<biaojue_> xuanju_list_child = new ObservableCollection<biaojue_>();// 子选举滚动扎D
        public static ObservableCollection<biaojue_> pingfen_list_child = new ObservableCollection<biaojue_>();// 子评分滚动扎D
        //定义Hashtable计数用于选举
        public static Hashtable hashtable_xuanju = new Hashtable();//选举
        //每个席位的表决、评议、选举、评分
        public static Hashtable hashtable_biaojue = new Hashtable();
        /// <summary>
        /// Hashtable keys and values are untyped object, so reads need a cast, and a missing key
        /// returns null instead of throwing.
        /// </summary>
        public static Hashtable hashtable_pingyi = new Hashtable();
        public static Hashtable hashtable_xuanju_piao = new Hashtable();
        public static Hashtable hashtable_pingfen = new Hashtable();
        //每个席位的签到状态
        public static Hashtable hashtable_qiandao = new Hashtable();
        //修改密码的提示保留一次
        public static bool Tb_4_keep = false;
        
        /// <summary>
        /// An ObservableCollection bound to a WPF list must be changed on the dispatcher thread; a
        /// change from another thread throws NotSupportedException.
        /// </summary>
        public static ObservableCollection<human> person = new ObservableCollection<human>();//前台人员表格
        


        //UI线程中使用文字特效；
        public static bool T_D_F = true;
        public static bool T_A_F = true;
        public static bool T_B_F = true;
        public static bool T_C_F = true;

        /// <summary>
        /// Mhand has the same void(int) shape as M_clock, so one method fits either, though the two
        /// delegate types are not interchangeable as variables.
        /// </summary>
        public delegate void Mhand(int i);          //委托


        public static bool Control_index_MainWindow = true;

        #region IC卡扎D
        public static ID_Sign ID_sign_1 = new ID_Sign { Id = 0, Id_sc = 0 };
        public static ObservableCollection<ID_Sign> IDSign = new ObservableCollection<ID_Sign>();


        #endregion
       
        #region 投扎DWindow2
        public static SelectIndex_win2 SI_win2 = new SelectIndex_win2 { Id1 = 0 };

        #endregion
       
        #region 添加TimerView

        //用来修改进度条的样式
        public class Text_01toPathConverter : IValueConverter
        {

            /// <summary>
            /// Unboxes the value as double, so a boxed int, a string or null throws instead of
            /// converting; Math.Round uses banker's rounding, so 12.5 gives "12%" and 13.5 gives
            /// "14%".
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                double pct = (double)value;
                pct = Math.Round(pct, 0);

                return pct + "%";

            }


            /// <summary>
            /// Throws on any call, so this converter only suits bindings that never write back from
            /// target to source.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }

        //用来修改进度条的样式
        public class Text_02toPathConverter : IValueConverter
        {

            /// <summary>
            /// Works like Text_01toPathConverter: 99.6 rounds to 100 and returns "100%", with the
            /// same cast rules.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                double pct = (double)value;
                pct = Math.Round(pct, 0);

                return pct + "%";

            }


            /// <summary>
            /// As with the first converter, any binding that writes back will throw here.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotImplementedException();
            }
        }
        //计时器方法部分
        delegate void UpdateProgressBarDelegate(
                           System.Windows.DependencyProperty dp, Object value);
        #endregion


    }
}

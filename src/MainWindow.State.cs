/*
 * Declares static state shared between windows, plus two percentage converters and three delegate
 * types. Window2 binds directly to M_S, the four human_sum totals, SI_win2 and two of the
 * collections when it is constructed. Those bindings hold the objects that were in the fields at
 * that moment. Code must therefore change the objects' contents rather than assign new instances,
 * or the views keep showing the old ones.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace WpfApplication13
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// While set, Win1_timer1 sends the status query; a round, sign-in or numbering clears it
        /// while it runs.
        /// </summary>
        public static bool M_Timer_Flag = true;
        public static human_sum M_S = new human_sum() { Per_sum = 0, Per_in = 0 };
        /// <summary>
        /// Four rows of twelve strings; every entry is null until it is assigned.
        /// </summary>
        public static string[,] strList = new string[4, 12];
        /// <summary>
        /// Window2 shows Per_in and Per_sum of these four totals on its pages 9 to 12, as the A, B,
        /// C and D pairs in this order.
        /// </summary>
        public static human_sum per_biaojue_sum_ = new human_sum() { Per_sum = 0, Per_in = 0 };
        public static human_sum per_xuanju_sum_ = new human_sum() { Per_sum = 0, Per_in = 0 };
        public static human_sum per_pingyi_sum_ = new human_sum() { Per_sum = 0, Per_in = 0 };
        public static human_sum per_pingfen_sum_ = new human_sum() { Per_sum = 0, Per_in = 0 };
        /// <summary>
        /// ObservableCollection raises change events on Add, Remove and Clear, so grids that use
        /// these as ItemsSource update without rebinding.
        /// </summary>
        public static ObservableCollection<biaojue_> xuanju_name_list = new ObservableCollection<biaojue_>();
        public static ObservableCollection<biaojue_> pingfen_name_list = new ObservableCollection<biaojue_>();
        public static ObservableCollection<biaojue_> biaojue_list = new ObservableCollection<biaojue_>();
        public static ObservableCollection<biaojue_> xuanju_list = new ObservableCollection<biaojue_>();
        public static ObservableCollection<biaojue_> pingyi_list = new ObservableCollection<biaojue_>();
        public static ObservableCollection<biaojue_> pingfen_list = new ObservableCollection<biaojue_>();
        public static ObservableCollection<biaojue_> xuanju_list_child = new ObservableCollection<biaojue_>();
        public static ObservableCollection<biaojue_> pingfen_list_child = new ObservableCollection<biaojue_>();
        /// <summary>
        /// These Hashtables are non-generic, so lookups need casts. Setting an existing key through
        /// the indexer replaces its value, while Add throws on a duplicate key.
        /// </summary>
        public static Hashtable hashtable_xuanju = new Hashtable();
        public static Hashtable hashtable_biaojue = new Hashtable();
        public static Hashtable hashtable_pingyi = new Hashtable();
        public static Hashtable hashtable_xuanju_piao = new Hashtable();
        public static Hashtable hashtable_pingfen = new Hashtable();
        public static Hashtable hashtable_qiandao = new Hashtable();
        public static bool Tb_4_keep = false;
        public static bool T_D_F = true;
        public static bool T_A_F = true;
        public static bool T_B_F = true;
        public static bool T_C_F = true;
        public static bool Control_index_MainWindow = true;
        public static ID_Sign ID_sign_1 = new ID_Sign() { Id = 0, Id_sc = 0 };
        public static ObservableCollection<ID_Sign> IDSign = new ObservableCollection<ID_Sign>();
        /// <summary>
        /// Window2 binds its tab control's SelectedIndex two-way to Id1, so 0 selects the first tab
        /// at start.
        /// </summary>
        public static SelectIndex_win2 SI_win2 = new SelectIndex_win2() { Id1 = 0 };

        public class Text_01toPathConverter : IValueConverter
        {
            /// <summary>
            /// The value is unboxed as double, so a source of another type, such as int, throws
            /// InvalidCastException. Math.Round rounds halves to even: 42.5 gives "42%", 43.5 gives
            /// "44%".
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                double pct = (double)value;
                pct = Math.Round(pct, 0);
                return pct + "%";
            }

            /// <summary>
            /// Returning Binding.DoNothing makes a two-way binding skip the write-back, so the
            /// source is not changed through this converter.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return Binding.DoNothing;
            }
        }

        public class Text_02toPathConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                double pct = (double)value;
                pct = Math.Round(pct, 0);
                return pct + "%";
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return Binding.DoNothing;
            }
        }

        public delegate void M_clock(int i);

        public delegate void Mhand(int i);

        private delegate void UpdateProgressBarDelegate(DependencyProperty dp, object value);
    }
}

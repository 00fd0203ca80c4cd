/*
 * Part of MainWindow that holds shared static state (a version record, a person collection and
 * counters) and exposes two events backed by private delegate fields. UpdateDatagrid_person adds
 * one placeholder row to the shared collection, taking its Id from Window3.R_.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.IO.Ports;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Collections.ObjectModel;
namespace WpfApplication13
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        public static version Ver = new version{V0 = "V", V1 = 0, Dot=".", V2 = 1, V3 = 0, v4 = 0};
        /// <summary>
        /// Static, so every MainWindow instance shares one collection, and views bound to it see
        /// each Add.
        /// </summary>
        public static ObservableCollection<human> person = new ObservableCollection<human>();
        /// <summary>
        /// Subscribers are stored in the private Mhand_handler field, so code inside this class can
        /// invoke that field directly.
        /// </summary>
        public event Mhand MhandEvent { add { Mhand_handler += value; } remove { Mhand_handler -= value; } }
        public event M_clock M_clockEvent { add { M_clock_handler += value; } remove { M_clock_handler -= value; } }
        Mhand Mhand_handler;
        M_clock M_clock_handler;
        public string xuanju_time;
        public string pingfen_time;
        public static int Flag_M_Vol = 0;
        /// <summary>
        /// Adds a row whose Id is the text of Window3.R_[i], so i must be a valid index into R_.
        /// Every other field starts empty, except Sign, which is set to 未签到.
        /// </summary>
        public void UpdateDatagrid_person(int i)
        {
            person.Add(new human
            {
                Id = (Window3.R_[i]).ToString(),Name = "", Sex = "",
                Party = "", Sign = "未签到", Party_1 = "", Party_2 = "", Party_3 = "", Party_4 = "", Party_5 = "", Party_6 = "",
                Party_7 = ""
            });

        }

        public static int M_clock_int = 0;
    }
}

namespace WpfApplication13
{
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;

    public partial class MainWindow_EN : Window
    {
        /// <summary>
        /// The time text of the election chosen in dataGrid6; the election save finds its record
        /// by it.
        /// </summary>
        public string xuanju_time;
        /// <summary>
        /// The time text of the score round chosen in dataGrid_pingfen_jieguo, used the same way.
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
        public static event Mhand MhandEvent { add { Mhand_handler += value; } remove { Mhand_handler -= value; } }
        static Mhand Mhand_handler;

        /// <summary>
        /// Static, so every window instance sees the same value.
        /// </summary>
        public static int M_clock_int;
        
        /// <summary>
        /// Static, so it writes to the shared person collection rather than to one window's state.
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
        /// Instance event, unlike MhandEvent, so a handler only hears from the window it subscribed
        /// to.
        /// </summary>
        public event M_clock M_clockEvent { add { M_clock_handler += value; } remove { M_clock_handler -= value; } }
        M_clock M_clock_handler;
    }
}

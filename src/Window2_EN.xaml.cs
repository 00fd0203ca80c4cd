/*
 * Drives a secondary window that shows counts and lists held in static objects elsewhere. The
 * constructor calls InitializeComponent first, binds named text blocks and a rectangle to those
 * shared sources through Binding_Class.BD_, two-way binds the tab index and two name texts, and
 * hands two data grids their lists. Because the sources are static, every instance of this window
 * shows the same state. The remaining handlers drag, minimize, hide or toggle maximize the window.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using WpfApplication13.BindMode;

namespace WpfApplication13
{
    public partial class Window2_EN
    {
        /// <summary>
        /// Shared by all instances. Its VBrush property supplies the fill of the fu_ping_text
        /// rectangle.
        /// </summary>
        public static V_brush vsh = new V_brush();

        /// <summary>
        /// Starting every tally at "0" makes the seven bound text blocks show 0 before any update.
        /// </summary>
        public static BingdingFuPing BdF = new BingdingFuPing
        {
            BiaoJue1 = "0",
            BiaoJue2 = "0",
            BiaoJue3 = "0",
            BiaoJue4 = "0",
            BiaoJue5 = "0",
            BiaoJue6 = "0",
            BiaoJue7 = "0"
        };

        /// <summary>
        /// Empty names leave W_2_1 and W_2_2 blank until the values are set.
        /// </summary>
        public static BiaoJue DongTai_TongJi = new BiaoJue { Name = "", Name_qz = "" };

        public Window2_EN()
        {
            // This has to come first, because each binding below takes a named element that is
            // only assigned here.
            InitializeComponent();

            // The countdown's minutes and seconds (MainWindow_EN.M_S) go through Converter_M_S before
            // display; the later per_sum_ bindings show raw values.
            Binding_Class.BD_(new Binding(), MainWindow_EN.M_S, "Per_sum", textBlock17, TextBlock.TextProperty, new Converter_M_S());
            Binding_Class.BD_(new Binding(), MainWindow_EN.M_S, "Per_in", textBlock16, TextBlock.TextProperty, new Converter_M_S());
            Binding_Class.BD_(new Binding(), vsh, "VBrush", fu_ping_text, System.Windows.Shapes.Shape.FillProperty);

            // BiaoJue1..7 map in order to expected, present, for, against, abstain, voted and not
            // voted; renumbering a property moves a figure to the wrong cell.
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue1", fuping_biaojue_yingdaorenshu, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue2", fuping_biaojue_shidaorenshu, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue3", fuping_biaojue_zancheng, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue4", fuping_biaojue_fandui, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue5", fuping_biaojue_qiquan, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue6", fuping_biaojue_yian, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue7", fuping_biaojue_weian, TextBlock.TextProperty);

            // All three attendance figures come straight from the source. None is computed here.
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_sum", win2_yingdao, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_in", win2_shidao, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_sum_in", win2_weidao, TextBlock.TextProperty);

            // For each of the four sources, Per_sum goes to the block ending in 2 and Per_in to
            // the block ending in 1. For example, the first source fills W2_tb_A2 with its total
            // and W2_tb_A1 with its Per_in value.
            Binding_Class.BD_(new Binding(), MainWindow_EN.per_biaojue_sum_, "Per_sum", W2_tb_A2, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow_EN.per_biaojue_sum_, "Per_in", W2_tb_A1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow_EN.per_xuanju_sum_, "Per_sum", W2_tb_B2, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow_EN.per_xuanju_sum_, "Per_in", W2_tb_B1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow_EN.per_pingyi_sum_, "Per_sum", W2_tb_C2, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow_EN.per_pingyi_sum_, "Per_in", W2_tb_C1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow_EN.per_pingfen_sum_, "Per_sum", W2_tb_D2, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow_EN.per_pingfen_sum_, "Per_in", W2_tb_D1, TextBlock.TextProperty);

            // This is two-way with a PropertyChanged trigger. Picking a tab writes Id1 at once,
            // and setting Id1 from code switches the tab.
            Binding tabIndexBinding = new Binding
            {
                Source = MainWindow_EN.SI_win2,
                Path = new PropertyPath("Id1"),
                Mode = BindingMode.TwoWay,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            };
            BindingOperations.SetBinding(Win2_Tab, Selector.SelectedIndexProperty, tabIndexBinding);

            // Name drives W_2_1. Name_qz below drives W_2_2 with the same settings.
            Binding nameBinding = new Binding
            {
                Source = DongTai_TongJi,
                Path = new PropertyPath("Name"),
                Mode = BindingMode.TwoWay,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            };
            BindingOperations.SetBinding(W_2_1, TextBlock.TextProperty, nameBinding);

            Binding nameQzBinding = new Binding
            {
                Source = DongTai_TongJi,
                Path = new PropertyPath("Name_qz"),
                Mode = BindingMode.TwoWay,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            };
            BindingOperations.SetBinding(W_2_2, TextBlock.TextProperty, nameQzBinding);

            // ItemsSource is assigned, not bound. If the static field is later replaced with a new
            // list, the grid keeps the old one. Note the crossover: dataGrid2 gets pingfen_list
            // and dataGrid1 gets xuanju_list.
            dataGrid2.ItemsSource = MainWindow_EN.pingfen_list;
            dataGrid1.ItemsSource = MainWindow_EN.xuanju_list;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // This handler is attached to the window's MouseLeftButtonDown, so the left button is
            // down when DragMove runs.
            DragMove();
        }

        private void Win2_Bt_Min_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void Win2_Bt_Close_Click(object sender, RoutedEventArgs e)
        {
            // The window is hidden instead of closed, so the same instance and its bindings can be
            // shown again.
            Hide();
        }

        /// <summary>
        /// This handler is attached to an unnamed button. It switches between maximized and normal
        /// and leaves a minimized window as it is.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (WindowState == WindowState.Maximized)
            {
                WindowState = WindowState.Normal;
            }
            else if (WindowState == WindowState.Normal)
            {
                WindowState = WindowState.Maximized;
            }
        }
    }
}

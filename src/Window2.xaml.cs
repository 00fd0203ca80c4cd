/*
 * Displays shared figures in a secondary window. The constructor binds named controls to static
 * objects on MainWindow, on Window3 and on this class. Other code changes what is shown by setting
 * properties on those objects, not by touching the controls. The bindings hold the objects present
 * when the constructor runs, so those objects must be updated in place. The remaining handlers
 * give the window its own drag, minimise and maximise behaviour, and its close button only hides
 * it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Shapes;
using WpfApplication13.BindMode;

namespace WpfApplication13
{
    public partial class Window2 : Window
    {
        /// <summary>
        /// Because this field is static, code elsewhere can set Window2.vsh.VBrush, and the
        /// fu_ping_text fill of every Window2 follows.
        /// </summary>
        public static V_brush vsh = new V_brush();
        /// <summary>
        /// The seven counts are strings that start as "0", so they are shown as text without a
        /// converter.
        /// </summary>
        public static BingdingFuPing BdF = new BingdingFuPing() { BiaoJue1 = "0", BiaoJue2 = "0", BiaoJue3 = "0", BiaoJue4 = "0", BiaoJue5 = "0", BiaoJue6 = "0", BiaoJue7 = "0" };
        public static BiaoJue DongTai_TongJi = new BiaoJue() { Name = "", Name_qz = "" };

        public Window2()
        {
            InitializeComponent();

            // The countdown's minutes and seconds (MainWindow.M_S) go through Converter_M_S, while the
            // counts are bound as plain text.
            Binding_Class.BD_(new Binding(), MainWindow.M_S, "Per_sum", textBlock17, TextBlock.TextProperty, new Converter_M_S());
            Binding_Class.BD_(new Binding(), MainWindow.M_S, "Per_in", textBlock16, TextBlock.TextProperty, new Converter_M_S());
            // This binding sets a brush, not text: the target is the shape's Fill property.
            Binding_Class.BD_(new Binding(), vsh, "VBrush", fu_ping_text, Shape.FillProperty);

            Binding_Class.BD_(new Binding(), BdF, "BiaoJue1", fuping_biaojue_yingdaorenshu, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue2", fuping_biaojue_shidaorenshu, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue3", fuping_biaojue_zancheng, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue4", fuping_biaojue_fandui, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue5", fuping_biaojue_qiquan, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue6", fuping_biaojue_yian, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), BdF, "BiaoJue7", fuping_biaojue_weian, TextBlock.TextProperty);

            // Window3.per_sum_ supplies Per_sum, Per_in and Per_sum_in to win2_yingdao,
            // win2_shidao and win2_weidao.
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_sum", win2_yingdao, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_in", win2_shidao, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), Window3.per_sum_, "Per_sum_in", win2_weidao, TextBlock.TextProperty);

            Binding_Class.BD_(new Binding(), MainWindow.per_biaojue_sum_, "Per_sum", W2_tb_A2, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow.per_biaojue_sum_, "Per_in", W2_tb_A1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow.per_xuanju_sum_, "Per_sum", W2_tb_B2, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow.per_xuanju_sum_, "Per_in", W2_tb_B1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow.per_pingyi_sum_, "Per_sum", W2_tb_C2, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow.per_pingyi_sum_, "Per_in", W2_tb_C1, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow.per_pingfen_sum_, "Per_sum", W2_tb_D2, TextBlock.TextProperty);
            Binding_Class.BD_(new Binding(), MainWindow.per_pingfen_sum_, "Per_in", W2_tb_D1, TextBlock.TextProperty);

            // Unlike the bindings above, this one is TwoWay with a PropertyChanged trigger, so a
            // tab the user selects is written to SI_win2.Id1 at once.
            Binding tabBinding = new Binding();
            tabBinding.Source = MainWindow.SI_win2;
            tabBinding.Path = new PropertyPath("Id1");
            tabBinding.Mode = BindingMode.TwoWay;
            tabBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(Win2_Tab, Selector.SelectedIndexProperty, tabBinding);

            // The target is a TextBlock, so in practice values flow only from DongTai_TongJi.Name
            // to W_2_1.
            Binding nameBinding = new Binding();
            nameBinding.Source = DongTai_TongJi;
            nameBinding.Path = new PropertyPath("Name");
            nameBinding.Mode = BindingMode.TwoWay;
            nameBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(W_2_1, TextBlock.TextProperty, nameBinding);

            Binding nameQzBinding = new Binding();
            nameQzBinding.Source = DongTai_TongJi;
            nameQzBinding.Path = new PropertyPath("Name_qz");
            nameQzBinding.Mode = BindingMode.TwoWay;
            nameQzBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(W_2_2, TextBlock.TextProperty, nameQzBinding);

            // The grids share the static collections themselves, so items added to or removed from
            // MainWindow.pingfen_list or xuanju_list show up here directly.
            dataGrid2.ItemsSource = MainWindow.pingfen_list;
            dataGrid1.ItemsSource = MainWindow.xuanju_list;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove needs the left button to be down, which holds here because the handler runs
            // on MouseLeftButtonDown. The call returns once the button is released.
            DragMove();
        }

        private void Win2_Bt_Min_Click(object sender, RoutedEventArgs e)
        {
            WindowState = WindowState.Minimized;
        }

        private void Win2_Bt_Close_Click(object sender, RoutedEventArgs e)
        {
            // Hide keeps this instance and its bindings alive, so a later Show brings the window
            // back with current values.
            Hide();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A minimised window matches neither case and is left unchanged.
            switch (WindowState)
            {
                case WindowState.Maximized:
                    WindowState = WindowState.Normal;
                    break;
                case WindowState.Normal:
                    WindowState = WindowState.Maximized;
                    break;
            }
        }
    }
}

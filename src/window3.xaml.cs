/*
 * Runs a login window that also finds and talks to a serial device. The constructor sets English
 * labels and configures the static port SP_01, and Window_Loaded tries each port name until
 * SP_01_DataReceived sees a known handshake reply and sets COM_fg. Window_Loaded then reads the
 * stored account, password, language and keep-password flag from Pass.xml. Once COM_fg is true,
 * SP_01_DataReceived cuts incoming bytes into frames and writes settings and per-id tables in
 * static fields of this class and of MainWindow or MainWindow_EN, chosen by Language_Flag. Login
 * by button or Enter compares the inputs with the stored values and opens MainWindow or
 * MainWindow_EN, and the radio buttons switch the labels, send a language command and write the
 * choice back to Pass.xml.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Annotations;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Windows.Resources;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using System.Windows.Xps.Serialization;
using System.Xml.Linq;

namespace WpfApplication13
{
    /// <summary>
    /// Window3.xaml 的交互逻辑
    /// </summary>
    public partial class Window3 : Window
    {
        /// <summary>
        /// Sets up the English labels, then configures the shared static port but does not open it;
        /// Window_Loaded picks the port name and opens it.
        /// </summary>
        public Window3()
        {
            InitializeComponent();
            Language_Flag = "EN";
            // These label settings match RB_en_Checked, so a change to the English texts must be
            // made in both places.
            textBlock1.Visibility = System.Windows.Visibility.Collapsed;
            textBlock2.FontSize = 30;
            tb_name.Text = "Account：";
            tb_mima.Text = "Password：";
            checkBox1.Content = "Keep Password";
            BT_Dl.Content = " Login";
            RB_ch.Content = "Chinese";
            RB_en.Content = "English";
            // A snapshot of the port names present when the window is built; ports added later are
            // not tried by Window_Loaded.
            SerialPortNames = System.IO.Ports.SerialPort.GetPortNames();
            SP_01.BaudRate = 19200;
            SP_01.Parity = System.IO.Ports.Parity.None;
            SP_01.StopBits = System.IO.Ports.StopBits.One;
            SP_01.DataBits = 8;
            // DataReceived is raised once at least 6 bytes are waiting, which is the count the
            // handshake check in SP_01_DataReceived indexes into.
            SP_01.ReceivedBytesThreshold = 6;

            // The handler is attached to a static port, so every Window3 that is built adds one
            // more subscription to the same SP_01.
            SP_01.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(SP_01_DataReceived);

        }
        /// <summary>
        /// Stays 0 until a handshake reply sets it to 550, 450 or 351.
        /// </summary>
        public static int Version_Num = 0;
        /// <summary>
        /// Filled in Window_Loaded with the account from Pass.xml as key and its password as value.
        /// </summary>
        public static Hashtable hashtable_key_ = new Hashtable();

        /// <summary>
        /// Holds "CH" or "EN"; it picks the message language and which main window's static tables
        /// SP_01_DataReceived writes. The constructor overwrites this "CH" default with "EN".
        /// </summary>
        public static string Language_Flag = "CH";
        /// <summary>
        /// Per_sum counts ids first seen by SP_01_DataReceived, Per_in counts those whose entry has
        /// moved from 0 to 1, and Per_sum_in is recomputed as their difference.
        /// </summary>
        public static human_sum per_sum_ = new human_sum { Per_sum = 0, Per_in = 0, Per_sum_in = 0 };


        /// <summary>
        /// Static, so one port object is shared by every Window3 and by any other class that reads
        /// Window3.SP_01.
        /// </summary>
        public static System.IO.Ports.SerialPort SP_01 = new System.IO.Ports.SerialPort();
        /// <summary>
        /// Stores each newly seen id in arrival order; R_int is the next free slot.
        /// </summary>
        public static byte[] R_ = new byte[256];
        public static int R_int = 0;
        /// <summary>
        /// Holds the device settings that 7-byte and 8-byte frames overwrite; the values given here
        /// stay in place until such frames arrive.
        /// </summary>
        public static BindMode.Mode1 M_ = new BindMode.Mode1 { Id_Mode_1 = 1, Id_Mode_2 = 1, Id_Mode_3 = 60, Id_Mode_4 = 60, Id_Mode_5 = 1, Id_Mode_6 = 1 };

        /// <summary>
        /// False means SP_01_DataReceived is still waiting for a handshake, true means it parses
        /// frames. It is set on the serial thread and polled by Window_Loaded.
        /// </summary>
        public static bool COM_fg = false;
        /// <summary>
        /// Mirrors the keep-password check box: set from Pass.xml in Window_Loaded and flipped on
        /// each click in checkBox1_Click.
        /// </summary>
        public static bool PassWord_Fg = false;
        public static bool PassWord_old_show = false;
        public string[] SerialPortNames;
        /// <summary>
        /// Scratch array: first the raw bytes of the latest read, then reused for the frame
        /// currently being parsed.
        /// </summary>
        public static byte[] R_only;
        /// <summary>
        /// Carries bytes from one DataReceived event to the next until a whole frame is available.
        /// </summary>
        public static System.Collections.Generic.List<byte> R_buf = new System.Collections.Generic.List<byte>();

        /// <summary>
        /// Both come from Pass.xml in Window_Loaded and are the values the login checks compare
        /// against.
        /// </summary>
        public static string PassWord_string;
        public static string PassWord_name;
        /// <summary>
        /// Read only once, in Window_Loaded.
        /// </summary>
        public iCanUPass.epassMain oPass = new iCanUPass.epassMain();

        /// <summary>
        /// Pass.xml is found relative to this folder, two levels up and then in source.
        /// </summary>
        public string strPath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// DragMove lets the user move the window by pressing the left button anywhere on it.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.DragMove(); //窗口移动 

        }

        private void DengLu_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The four branches cover every combination of a password match and a trimmed-account
        /// match, so one of them always runs.
        /// </summary>
        private void BT_Dl_Click(object sender, RoutedEventArgs e)
        {
            if (passWordBox_1.Password == PassWord_string && Win3_tb_name.Text.Trim() == PassWord_name)
            {
                // A checked Chinese button opens the Chinese main window and an unchecked one
                // opens the English window; a null IsChecked opens neither.
                if (RB_ch.IsChecked == true)
                {
                    MainWindow Win_dl = new MainWindow();
                    Win_dl.Show();
                    // Hide rather than Close keeps this window alive, so Window_Closed does not
                    // run and SP_01 stays open for the main window.
                    this.Hide();
                }
                else if (RB_ch.IsChecked == false)
                {
                    MainWindow_EN Win_dl1 = new MainWindow_EN();
                    Win_dl1.Show();
                    this.Hide();
                }
            }
            else if (passWordBox_1.Password == PassWord_string && Win3_tb_name.Text.Trim() != PassWord_name)
            {

                // Only "CH" and "EN" show a message; any other flag value shows nothing.
                switch (Language_Flag)
                {
                    case "CH":
                        MessageBox.Show("用户名不匹配!");
                        break;
                    case "EN":
                        MessageBox.Show("account didn't match!");
                        break;
                }
            }
            else if (passWordBox_1.Password != PassWord_string && Win3_tb_name.Text.Trim() == PassWord_name)
            {
                switch (Language_Flag)
                {
                    case "CH":
                        MessageBox.Show("密码不匹配!");
                        break;
                    case "EN":
                        MessageBox.Show("password didn't match!");
                        break;
                }
            }
            else if (passWordBox_1.Password != PassWord_string && Win3_tb_name.Text.Trim() != PassWord_name)
            {
                switch (Language_Flag)
                {
                    case "CH":
                        MessageBox.Show("用户名密码不匹配!");
                        break;
                    case "EN":
                        MessageBox.Show("account and password didn't match!");
                        break;
                }
            }
        }


        /// <summary>
        /// SerialPort raises DataReceived on a worker thread, not the UI thread; the lock keeps two
        /// events from parsing the shared buffers at the same time.
        /// </summary>
        private void SP_01_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            lock (SP_01)
            {
                // Handshake phase: one read is checked against three fixed patterns, and a match
                // sets the version and turns on frame parsing.
                if (COM_fg == false)
                {
                    try
                    {

                        // Takes every waiting byte. If fewer than six arrived, the indexing below
                        // throws, the empty catch drops those bytes and the handshake waits for
                        // the next event.
                        R_only = new byte[SP_01.BytesToRead];
                        SP_01.Read(R_only, 0, R_only.Length);
                        // The three patterns differ in byte 0 or byte 5, so at most one of them
                        // can match a read. This one sets version 550 and turns on all seventeen
                        // flags of the version object.
                        if (R_only[0] == 0x42 && R_only[1] == 0x46 && R_only[4] == 0x0d && R_only[5] == 0x1b)
                        {
                            Version_Num = 550;
                            COM_fg = true;
                            // MainWindow.Ver is replaced as a whole, so any flag not named in the
                            // initializer keeps its default.
                            MainWindow.Ver = new version { H1 = true, H2 = true, H3 = true, H4 = true, H5 = true, H6 = true, H7 = true, H8 = true, H9 = true, H10 = true, H11 = true, H12 = true, H13 = true, H14 = true, H15 = true, H16 = true, H17 = true };

                        }
                        // Version 450 turns on only H1 to H3.
                        if (R_only[0] == 0x00 && R_only[1] == 0x00 && R_only[4] == 0x07 && R_only[5] == 0xe3)
                        {
                            Version_Num = 450;
                            MainWindow.Ver = new version { H1 = true, H2 = true, H3 = true };
                            COM_fg = true;


                        }
                        // Version 351 turns on H1 and H3 and sets H2 false explicitly.
                        if (R_only[0] == 0x00 && R_only[1] == 0x00 && R_only[4] == 0x07 && R_only[5] == 0x82)
                        {
                            Version_Num = 351;
                            COM_fg = true;
                            MainWindow.Ver = new version { H1 = true, H2 = false, H3 = true };
                        }
                    }
                    catch (Exception) { }
                }
                else if (COM_fg == true)
                {
                    // Frame phase. An exception stops the rest of this event, but the bytes
                    // already in R_buf stay there for the next event.
                    try
                    {
                        // Bytes from the handshake read are never copied into R_buf, so anything
                        // after the matched six bytes of that read is lost.
                        R_only = new byte[SP_01.BytesToRead];
                        SP_01.Read(R_only, 0, R_only.Length);
                        // Frames may arrive split over several reads, or several in one read, so the
                        // bytes are gathered in R_buf and cut into frames by their length byte [4].
                        R_buf.AddRange(R_only);
                        // At least five bytes must be buffered so that the length byte at index 4
                        // can be read.
                        while (R_buf.Count > 4)
                        {
                            // No frame has such a length: the buffer is out of step, so drop a byte.
                            if (R_buf[4] < 7 || R_buf[4] > 13) { R_buf.RemoveAt(0); continue; }
                            // A partial frame waits for more data. For example, a length byte of
                            // 13 with only 10 bytes buffered breaks out and keeps all 10 bytes.
                            if (R_buf.Count < R_buf[4]) break;
                            // With 20 bytes buffered and a length byte of 8, the first 8 bytes
                            // become R_only, 12 stay in R_buf and the loop tries those next.
                            R_only = R_buf.GetRange(0, R_buf[4]).ToArray();
                            R_buf.RemoveRange(0, R_only.Length);
                            // Lengths 9 to 12 pass the range check but match no case here, so such
                            // frames are removed from the buffer and ignored.
                            switch (R_only.Length)
                            {
                                case 8:
                                    // Byte 5 must be 0x78 and two XOR checks must hold. For
                                    // example, with bytes 0, 4, 6 equal to 0x00, 0x08, 0x20, byte
                                    // 2 must be 0x28; with bytes 1, 5, 7 equal to 0x00, 0x78,
                                    // 0x03, byte 3 must be 0x7B. Frames that fail are dropped.
                                    if (R_only[4] == 0x08 && R_only[5] == 0x78 && R_only[2] == (R_only[0] ^ R_only[4] ^ R_only[6]) && R_only[3] == (R_only[1] ^ R_only[5] ^ R_only[7]))
                                    {

                                        // Id_Mode_1 takes byte 6 whether or not it matches a case
                                        // below; a value with no case leaves Id_Mode_2 unchanged.
                                        M_.Id_Mode_1 = R_only[6];
                                        switch (R_only[6])
                                        {
                                            case 0x50:
                                                M_.Id_Mode_2 = 6;
                                                break;
                                            case 0x10:
                                                M_.Id_Mode_2 = 6;
                                                break;
                                            case 0x60:
                                                M_.Id_Mode_2 = 1;
                                                break;
                                            case 0x20:
                                            case 0x30:
                                            case 0x40:
                                            case 0x70:
                                                // For these four values the second setting comes
                                                // from the frame's byte 7; for the other listed
                                                // values it is a fixed number.
                                                M_.Id_Mode_2 = R_only[7];
                                                break;
                                        }
                                    }
                                    break;
                                case 7:
                                    // Byte 2 is the XOR of bytes 0, 4 and 6, and byte 3 covers
                                    // only bytes 1 and 5. For example, bytes 0, 4, 6 of 0x00,
                                    // 0x07, 0x3C require byte 2 to be 0x3B.
                                    if (R_only[4] == 0x07 && R_only[2] == (R_only[0] ^ R_only[4] ^ R_only[6]) && R_only[3] == (R_only[1] ^ R_only[5]))
                                    {

                                        // Byte 5 picks which setting receives byte 6; any other
                                        // selector value leaves M_ unchanged.
                                        switch (R_only[5])
                                        {
                                            case 0xa5:
                                                M_.Id_Mode_3 = R_only[6];
                                                break;
                                            case 0xa8:
                                                M_.Id_Mode_4 = R_only[6];
                                                break;
                                            case 0xa2:
                                                M_.Id_Mode_5 = R_only[6];
                                                break;
                                            case 0xe6:
                                                M_.Id_Mode_6 = R_only[6];
                                                break;
                                            case 0xe3:
                                                M_.Id_Mode_7 = R_only[6];
                                                break;
                                            case 0xe9:
                                                M_.Id_Mode_8 = R_only[6];
                                                break;
                                        }
                                    }
                                    break;
                                case 13:
                                    // 13-byte frames have no XOR check and are accepted only on
                                    // their fixed first two bytes, their length byte and their
                                    // fixed last three bytes. Byte 7 is the id key and byte 8 the
                                    // value stored for it.
                                    if (R_only[0] == 0x42 && R_only[1] == 0x46 && R_only[4] == 0x0d && R_only[12] == 0x44 && R_only[11] == 0x4e && R_only[10] == 0x45)
                                    {
                                        // Selector values not listed here are ignored.
                                        switch (R_only[5])
                                        {
                                            case 0xfa:
                                            case 0xfc:
                                                // Each language keeps its own static tables, so ids
                                                // seen while one flag is set are not visible in the
                                                // other window's tables.
                                                switch (Language_Flag)
                                                {
                                                    case "CH":
                                                        // Only the first frame for an id counts; repeats are
                                                        // ignored. The id is stored with 0, meaning seen but
                                                        // not yet moved to 1.
                                                        if (MainWindow.hashtable_qiandao.ContainsKey((int)R_only[7]) == false)
                                                        {

                                                            // R_ and Per_sum advance together, so R_int always
                                                            // equals the number of ids added through this case
                                                            // since start-up.
                                                            R_[R_int] = R_only[7];
                                                            R_int += 1;
                                                            per_sum_.Per_sum += 1;
                                                            MainWindow.hashtable_qiandao.Add((int)R_only[7], 0);
                                                        }
                                                        break;
                                                    case "EN":
                                                        if (MainWindow_EN.hashtable_qiandao.ContainsKey((int)R_only[7]) == false)
                                                        {

                                                            R_[R_int] = R_only[7];
                                                            R_int += 1;
                                                            per_sum_.Per_sum += 1;
                                                            MainWindow_EN.hashtable_qiandao.Add((int)R_only[7], 0);
                                                        }
                                                        break;
                                                }

                                                break;
                                            case 0xf8:
                                            case 0xf9:
                                                switch (Language_Flag)
                                                {
                                                    case "CH":
                                                        // Only an id that is already present with value 0
                                                        // moves to 1, so unknown ids and repeat frames
                                                        // change nothing.
                                                        if (MainWindow.hashtable_qiandao.ContainsKey((int)R_only[7]))
                                                        {
                                                            if (Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 0)
                                                            {
                                                                MainWindow.hashtable_qiandao[(int)R_only[7]] = 1;
                                                                per_sum_.Per_in += 1;
                                                                // For example, with Per_sum 5 and Per_in just raised
                                                                // to 3, Per_sum_in becomes 2.
                                                                per_sum_.Per_sum_in = per_sum_.Per_sum - per_sum_.Per_in;

                                                            }
                                                        }
                                                        break;
                                                    case "EN":
                                                        if (MainWindow_EN.hashtable_qiandao.ContainsKey((int)R_only[7]))
                                                        {
                                                            if (Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 0)
                                                            {
                                                                MainWindow_EN.hashtable_qiandao[(int)R_only[7]] = 1;
                                                                per_sum_.Per_in += 1;
                                                                per_sum_.Per_sum_in = per_sum_.Per_sum - per_sum_.Per_in;

                                                            }
                                                        }
                                                        break;
                                                }
                                                break;
                                            case 0xf4:
                                                switch (Language_Flag)
                                                {
                                                    case "CH":
                                                        // An id absent from hashtable_qiandao yields null
                                                        // from the indexer, and Convert.ToInt32(null) gives
                                                        // 0, so such ids are skipped without an exception.
                                                        if (MainWindow.hashtable_biaojue.ContainsKey((int)R_only[7]) == false)
                                                        {
                                                            if (Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                            {
                                                                // The first accepted value for an id adds it to the
                                                                // table, raises Per_in and lowers Per_sum by one.
                                                                MainWindow.hashtable_biaojue.Add((int)R_only[7], R_only[8]);
                                                                MainWindow.per_biaojue_sum_.Per_in += 1;
                                                                MainWindow.per_biaojue_sum_.Per_sum -= 1;
                                                            }
                                                        }
                                                        else if (MainWindow.hashtable_biaojue.ContainsKey((int)R_only[7]) == true && Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                        {
                                                            // Later frames for the same id overwrite the stored
                                                            // value but leave both counters unchanged.
                                                            MainWindow.hashtable_biaojue[(int)R_only[7]] = R_only[8];
                                                        }
                                                        break;
                                                    case "EN":
                                                        if (MainWindow_EN.hashtable_biaojue.ContainsKey((int)R_only[7]) == false)
                                                        {
                                                            if (Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                            {
                                                                MainWindow_EN.hashtable_biaojue.Add((int)R_only[7], R_only[8]);
                                                                MainWindow_EN.per_biaojue_sum_.Per_in += 1;
                                                                MainWindow_EN.per_biaojue_sum_.Per_sum -= 1;
                                                            }
                                                        }
                                                        else if (MainWindow_EN.hashtable_biaojue.ContainsKey((int)R_only[7]) == true && Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                        {
                                                            MainWindow_EN.hashtable_biaojue[(int)R_only[7]] = R_only[8];
                                                        }
                                                        break;
                                                }
                                                break;
                                            case 0xf5:
                                                switch (Language_Flag)
                                                {
                                                    case "CH":
                                                        // The same add-then-overwrite rule as the previous
                                                        // case, applied to the hashtable_pingyi table and
                                                        // its counters.
                                                        if (MainWindow.hashtable_pingyi.ContainsKey((int)R_only[7]) == false)
                                                        {
                                                            if (Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                            {
                                                                MainWindow.hashtable_pingyi.Add((int)R_only[7], R_only[8]);
                                                                MainWindow.per_pingyi_sum_.Per_in += 1;
                                                                MainWindow.per_pingyi_sum_.Per_sum -= 1;

                                                            }
                                                        }
                                                        else if (MainWindow.hashtable_pingyi.ContainsKey((int)R_only[7]) == true && Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                        {
                                                            MainWindow.hashtable_pingyi[(int)R_only[7]] = R_only[8];
                                                        }
                                                        break;
                                                    case "EN":
                                                        if (MainWindow_EN.hashtable_pingyi.ContainsKey((int)R_only[7]) == false)
                                                        {
                                                            if (Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                            {
                                                                MainWindow_EN.hashtable_pingyi.Add((int)R_only[7], R_only[8]);
                                                                MainWindow_EN.per_pingyi_sum_.Per_in += 1;
                                                                MainWindow_EN.per_pingyi_sum_.Per_sum -= 1;

                                                            }
                                                        }
                                                        else if (MainWindow_EN.hashtable_pingyi.ContainsKey((int)R_only[7]) == true && Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                        {
                                                            MainWindow_EN.hashtable_pingyi[(int)R_only[7]] = R_only[8];
                                                        }
                                                        break;
                                                }
                                                break;
                                            case 0xf6:
                                                switch (Language_Flag)
                                                {
                                                    case "CH":
                                                        // The same add-then-overwrite rule, applied to the
                                                        // hashtable_xuanju_piao table and its counters.
                                                        if (MainWindow.hashtable_xuanju_piao.ContainsKey((int)R_only[7]) == false)
                                                        {
                                                            if (Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                            {
                                                                MainWindow.hashtable_xuanju_piao.Add((int)R_only[7], R_only[8]);
                                                                MainWindow.per_xuanju_sum_.Per_in += 1;
                                                                MainWindow.per_xuanju_sum_.Per_sum -= 1;

                                                            }
                                                        }
                                                        else if (MainWindow.hashtable_xuanju_piao.ContainsKey((int)R_only[7]) == true && Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                        {
                                                            MainWindow.hashtable_xuanju_piao[(int)R_only[7]] = R_only[8];
                                                        }
                                                        break;
                                                    case "EN":
                                                        if (MainWindow_EN.hashtable_xuanju_piao.ContainsKey((int)R_only[7]) == false)
                                                        {
                                                            if (Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                            {
                                                                MainWindow_EN.hashtable_xuanju_piao.Add((int)R_only[7], R_only[8]);
                                                                MainWindow_EN.per_xuanju_sum_.Per_in += 1;
                                                                MainWindow_EN.per_xuanju_sum_.Per_sum -= 1;

                                                            }
                                                        }
                                                        else if (MainWindow_EN.hashtable_xuanju_piao.ContainsKey((int)R_only[7]) == true && Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                        {
                                                            MainWindow_EN.hashtable_xuanju_piao[(int)R_only[7]] = R_only[8];
                                                        }
                                                        break;
                                                }
                                                break;
                                            case 0xf7:
                                                switch (Language_Flag)
                                                {
                                                    case "CH":
                                                        // The same rule again, but the stored value is byte
                                                        // 8 times ten; for example, a byte of 7 stores 70.
                                                        if (MainWindow.hashtable_pingfen.ContainsKey((int)R_only[7]) == false)
                                                        {
                                                            if (Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                            {
                                                                MainWindow.hashtable_pingfen.Add((int)R_only[7], R_only[8] * 10);
                                                                MainWindow.per_pingfen_sum_.Per_in += 1;
                                                                MainWindow.per_pingfen_sum_.Per_sum -= 1;
                                                            }
                                                        }
                                                        else if (MainWindow.hashtable_pingfen.ContainsKey((int)R_only[7]) == true && Convert.ToInt32(MainWindow.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                        {
                                                            MainWindow.hashtable_pingfen[(int)R_only[7]] = R_only[8] * 10;
                                                        }
                                                        break;
                                                    case "EN":
                                                        if (MainWindow_EN.hashtable_pingfen.ContainsKey((int)R_only[7]) == false)
                                                        {
                                                            if (Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                            {
                                                                MainWindow_EN.hashtable_pingfen.Add((int)R_only[7], R_only[8] * 10);
                                                                MainWindow_EN.per_pingfen_sum_.Per_in += 1;
                                                                MainWindow_EN.per_pingfen_sum_.Per_sum -= 1;
                                                            }
                                                        }
                                                        else if (MainWindow_EN.hashtable_pingfen.ContainsKey((int)R_only[7]) == true && Convert.ToInt32(MainWindow_EN.hashtable_qiandao[(int)R_only[7]]) == 1)
                                                        {
                                                            MainWindow_EN.hashtable_pingfen[(int)R_only[7]] = R_only[8] * 10;
                                                        }
                                                        break;
                                                }
                                                break;
                                        }
                                    }
                                    break;
                            }
                        }

                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// The port search runs before the XML is read, so a device found here is already sending
        /// while the credentials load.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            Language_Flag = "EN";
            string KeyNumber = oPass.Get_StrDrvKeyNumber;
            // Each name from the constructor's snapshot is tried in turn until a handshake sets
            // COM_fg.
            foreach (string s in SerialPortNames)
            {
                try
                {

                    // PortName cannot be changed while the port is open, so the previous port is
                    // closed first.
                    SP_01.Close();
                    SP_01.PortName = s;
                    SP_01.Open();
                    // The answer, if any, arrives in SP_01_DataReceived on the serial thread,
                    // which sets COM_fg.
                    Send_.send_("语言");
                    // Only 30 ms pass before COM_fg is checked, so a reply slower than that is not
                    // seen for this port.
                    System.Threading.Thread.Sleep(30);
                    if (COM_fg == true)
                    {
                        // Breaking skips the Close at the top of the next pass, so the port that
                        // answered stays open. If no port answers, the last one opened without
                        // error also stays open.
                        break;
                    }
                }
                catch (Exception)
                {
                    // A port that fails to open or send is disposed, and the loop goes on to the
                    // next name.
                    SP_01.Dispose();
                }

            }

            try
            {
                // If the file is missing, cannot be parsed or lacks an attribute, the catch below
                // shows a message and ends the process.
                XDocument xDoc = XDocument.Load(strPath + "..\\..\\source\\Pass.xml");

                // Single requires exactly one word element; none or several throw. A missing
                // attribute makes .Value throw a NullReferenceException.
                var kv = (from el in xDoc.Descendants("word")
                          select new PassWord_class
                          {

                              ZhangHu = el.Attribute("Name").Value,
                              PassWord = el.Attribute("ID").Value,
                              PassWord_f_t = el.Attribute("passWord_f_t").Value,
                              Language_flag_xml = el.Attribute("language_flag_xml").Value
                          }).Single();

                PassWord_string = kv.PassWord;
                PassWord_name = kv.ZhangHu;
                // Setting IsChecked raises that button's Checked event; a flag other than "CH" or
                // "EN" leaves both buttons as they were.
                switch (kv.Language_flag_xml)
                {
                    case "CH":
                        RB_ch.IsChecked = true;
                        break;
                    case "EN":
                        RB_en.IsChecked = true;
                        break;
                }
                // Hashtable.Add throws if the account is already a key, which would reach the
                // catch below and end the process.
                hashtable_key_.Add(kv.ZhangHu, kv.PassWord);
                // Only the exact string "true" counts; any other text takes the else branch.
                if (kv.PassWord_f_t == "true")
                {
                    checkBox1.IsChecked = true;
                    PassWord_Fg = true;
                    // Filling both fields means the user only needs to press Login or Enter.
                    passWordBox_1.Password = PassWord_string;
                    Win3_tb_name.Text = PassWord_name;
                }
                else
                {
                    checkBox1.IsChecked = false;
                    PassWord_Fg = false;
                }
                // The document is written back unchanged.
                xDoc.Save(strPath + "..\\..\\source\\Pass.xml");
            }
            catch (Exception)
            {
                MessageBox.Show("Read and write data error!");
                // The window cannot work without the stored credentials, so any read or write
                // failure ends the whole process.
                Environment.Exit(0);
            }

        }

        /// <summary>
        /// PreviewKeyDown tunnels, so Enter is seen here even while the focus is in the password
        /// box or the account box.
        /// </summary>
        private void Window_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && passWordBox_1.Password == PassWord_string && Win3_tb_name.Text.Trim() == PassWord_name)
            {
                if (RB_ch.IsChecked == true)
                {
                    MainWindow Win_dl = new MainWindow();
                    Win_dl.Show();
                    this.Hide();
                }
                else if (RB_ch.IsChecked == false)
                {
                    MainWindow_EN Win_dl1 = new MainWindow_EN();
                    Win_dl1.Show();
                    this.Hide();
                }
            }
            else if (e.Key == Key.Enter && passWordBox_1.Password == PassWord_string && Win3_tb_name.Text.Trim() != PassWord_name)
            {
                // Unlike the button handler, any flag other than "EN" shows the Chinese text.
                MessageBox.Show(Language_Flag == "EN" ? "account didn't match!" : "用户名不匹配!");
            }
            else if (e.Key == Key.Enter && passWordBox_1.Password != PassWord_string && Win3_tb_name.Text.Trim() == PassWord_name)
            {
                MessageBox.Show(Language_Flag == "EN" ? "password didn't match!" : "密码不匹配!");
            }
            else if (e.Key == Key.Enter && passWordBox_1.Password != PassWord_string && Win3_tb_name.Text.Trim() != PassWord_name)
            {
                MessageBox.Show(Language_Flag == "EN" ? "account and password didn't match!" : "用户名密码不匹配!");
            }
        }

        /// <summary>
        /// Disposing the static port here affects every user of SP_01, including main windows
        /// opened from this one.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            SP_01.Dispose();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Environment.Exit ends the whole process, including any main window opened from here.
        /// </summary>
        private void window3_x_bt_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
            Environment.Exit(0);
        }

        private void window3__bt_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }

        private void checkBox1_Checked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// The flag is only flipped in memory; nothing here writes it to Pass.xml.
        /// </summary>
        private void checkBox1_Click(object sender, RoutedEventArgs e)
        {
            if (PassWord_Fg == false) PassWord_Fg = true;
            else if (PassWord_Fg == true) PassWord_Fg = false;
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Sets the English labels, tells the device the language and saves "EN" as the language in
        /// Pass.xml.
        /// </summary>
        private void RB_en_Checked(object sender, RoutedEventArgs e)
        {
            Language_Flag = "EN";
            textBlock1.Visibility = System.Windows.Visibility.Collapsed;
            textBlock2.FontSize = 30;
            tb_name.Text = "Account：";
            tb_mima.Text = "Password：";
            checkBox1.Content = "Keep Password";
            BT_Dl.Content = " Login";
            RB_ch.Content = "Chinese";
            RB_en.Content = "English";
            Send_.send_("Language_EN");
            // Single needs exactly one word element whose key attribute is "1". A word without a
            // key attribute throws, and with no try block here the exception reaches the event's
            // caller.
            XElement xDoc = XElement.Load(strPath + "..\\..\\source\\Pass.xml");
            XElement kv = (from db in xDoc.Descendants("word")
                           where db.Attribute("key").Value == "1"
                           select db).Single();
            kv.SetAttributeValue("language_flag_xml", "EN");
            xDoc.Save(strPath + "..\\..\\source\\Pass.xml");

        }
        /// <summary>
        /// Language_Flag is set before the try, so it changes even if the label update, the send or
        /// the file write fails; those failures are swallowed.
        /// </summary>
        private void RB_ch_Checked(object sender, RoutedEventArgs e)
        {
            Language_Flag = "CH";
            try
            {
                textBlock1.Visibility = System.Windows.Visibility.Visible;
                textBlock2.FontSize = 20;
                tb_name.Text = "账户：";
                tb_mima.Text = "密码：";
                checkBox1.Content = "记住密码";
                BT_Dl.Content = "登录";
                RB_ch.Content = "中文";
                RB_en.Content = "英文";
                Send_.send_("Language_CH");
                XElement xDoc = XElement.Load(strPath + "..\\..\\source\\Pass.xml");
                XElement kv = (from db in xDoc.Descendants("word")
                               where db.Attribute("key").Value == "1"
                               select db).Single();
                // Window_Loaded reads this attribute on the next start to choose which radio
                // button to check.
                kv.SetAttributeValue("language_flag_xml", "CH");
                xDoc.Save(strPath + "..\\..\\source\\Pass.xml");
            }
            catch (Exception) { }
        }

        private void RB_en_Click(object sender, RoutedEventArgs e)
        {

        }

        private void RB_ch_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Registers a DLL by running Regsvr32.exe with the given path as its only argument.
        /// </summary>
        public class Register
        {
            /// 动态调用dll
            public void RegisterDll(string strDll)
            {
                System.Diagnostics.Process proc = new System.Diagnostics.Process();
                proc.StartInfo.FileName = "Regsvr32.exe";
                proc.StartInfo.Arguments = strDll;
                proc.Start();//调用dll
                // Close releases the Process object without waiting for Regsvr32 to finish, so its
                // result is never checked.
                proc.Close();
            }
        }
    }
}

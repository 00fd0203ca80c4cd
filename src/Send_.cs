/*
 * Turns a command name into one frame for the base unit. send_ picks the function byte and the
 * data bytes, taking current settings from Window3.M_ or the volume flag of MainWindow or
 * MainWindow_EN. frame_ then lays these bytes out, fills both check bytes and writes the frame to
 * Window3.SP_01. No reply is read here.
 */
using System;
using WpfApplication13.BindMode;

namespace WpfApplication13
{
    /// <summary>
    /// Writes one frame to the base unit for each named command: [0],[1] address 0,0, [2] XOR of
    /// the other even bytes, [3] XOR of the other odd bytes, [4] length, [5] function, [6..] data.
    /// A frame with a setting's function byte and no data asks the unit for that setting.
    /// </summary>
    public class Send_
    {
        /// <summary>
        /// A name with no matching case sends nothing. One function byte can both query and set:
        /// "查询" sends 0x78 with no data, while "模式人数" sends 0x78 with Id_Mode_1 and Id_Mode_2.
        /// </summary>
        public static void send_(string name)
        {
            // This is read once before the switch, even for commands that use none of its values.
            Mode1 m = Window3.M_;
            switch (name)
            {
                //登录 语言
                case "语言": frame_(0x1b); break;
                case "Language_CH": frame_(0x1b, 0); break;
                case "Language_EN": frame_(0x1b, 1); break;
                case "查询": frame_(0x78); break;
                //会议发言
                case "模式人数": frame_(0x78, m.Id_Mode_1, m.Id_Mode_2); break;
                case "shu_ru_yin_liang": frame_(0xa5, m.Id_Mode_3); break;
                case "shu_chu_yin_liang": frame_(0xa8, m.Id_Mode_4); break;
                case "dian_hua_hui_yi": frame_(0xa2, m.Id_Mode_5); break;
                case "Flag_Vol": frame_(0xab, MainWindow.Flag_M_Vol); break;
                case "Flag_Vol_EN": frame_(0xab, MainWindow_EN.Flag_M_Vol); break;
                //界面
                case "zhu_jie_mian": frame_(0xea, 0x0a); break;
                case "tiao_zheng_yu_she_dian_jie_mian": frame_(0xea, 0x34); break;
                case "fen_pei_yu_she_dian_jie_mian": frame_(0xea, 0x36); break;
                //摄像跟踪
                case "qiu_ji_xie_yi": frame_(0xe6, m.Id_Mode_6); break;
                case "qiu_ji_hao": frame_(0xe3, m.Id_Mode_7); break;
                case "yu_she_dian": frame_(0xe9, m.Id_Mode_8); break;
                // Camera moves send Id_Mode_7, then an action code from 0 (Stop) to 7 (Save) in
                // the order of these cases, then Id_Mode_8.
                case "Stop": frame_(0xeb, m.Id_Mode_7, 0, m.Id_Mode_8); break;
                case "Up": frame_(0xeb, m.Id_Mode_7, 1, m.Id_Mode_8); break;
                case "Down": frame_(0xeb, m.Id_Mode_7, 2, m.Id_Mode_8); break;
                case "Left": frame_(0xeb, m.Id_Mode_7, 3, m.Id_Mode_8); break;
                case "Right": frame_(0xeb, m.Id_Mode_7, 4, m.Id_Mode_8); break;
                case "Near": frame_(0xeb, m.Id_Mode_7, 5, m.Id_Mode_8); break;
                case "Far": frame_(0xeb, m.Id_Mode_7, 6, m.Id_Mode_8); break;
                case "Save": frame_(0xeb, m.Id_Mode_7, 7, m.Id_Mode_8); break;
                //表决 评议 选举 评分: _0 and _2 start, _1 ends
                case "A_0": frame_(0xf4, 0); break;
                case "A_1": frame_(0xf4, 1); break;
                case "A_2": frame_(0xf4, 2); break;
                case "B_0": frame_(0xf5, 0); break;
                case "B_1": frame_(0xf5, 1); break;
                case "B_2": frame_(0xf5, 2); break;
                case "C_0": frame_(0xf6, 0); break;
                case "C_1": frame_(0xf6, 1); break;
                case "C_2": frame_(0xf6, 2); break;
                case "D_0": frame_(0xf7, 0); break;
                case "D_1": frame_(0xf7, 1); break;
                case "D_2": frame_(0xf7, 2); break;
                //签到 序号
                case "qian_dao": frame_(0xf8, 0); break;
                case "jie_su_qian_dao": frame_(0xf8, 1); break;
                case "bu_qian_dao": frame_(0xf9, 0); break;
                case "jie_su_bu_qian_dao": frame_(0xf9, 1); break;
                case "xu_hao_fen_pei": frame_(0xfa, 0); break;
                case "jie_su_xu_hao_fen_pei": frame_(0xfa, 1); break;
                case "fu_wei_xu_hao": frame_(0xfc, 0); break;
                case "jie_su_fu_wei_xu_hao": frame_(0xfc, 1); break;
            }
        }

        /// <summary>
        /// Each int in data is cast to a byte, so only its low 8 bits are sent; for example, 0x150
        /// goes out as 0x50.
        /// </summary>
        private static void frame_(int function, params int[] data)
        {
            byte[] f = new byte[6 + data.Length];
            // The length counts the whole frame, including the six header bytes, so three data
            // bytes give 9.
            f[4] = (byte)f.Length;
            f[5] = (byte)function;
            for (int i = 0; i < data.Length; i++)
                f[6 + i] = (byte)data[i];
            // Bytes 2 and 3 start at zero and are skipped, so even indexes fold into f[2] and odd
            // ones into f[3]. For example, frame_(0x1b, 0) has f[4]=7, f[5]=0x1b and f[6]=0, so
            // f[2]=7^0=7 and f[3]=0x1b, giving 00 00 07 1B 07 1B 00.
            for (int i = 0; i < f.Length; i++)
                if (i != 2 && i != 3)
                    f[2 + i % 2] ^= f[i];
            // A write that throws is caught here, and send_ returns normally whether or not the
            // frame went out.
            try
            {
                Window3.SP_01.Write(f, 0, f.Length);
            }
            catch (Exception)
            {
            }
        }
    }
}

using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace WpfApplication13.BindMode
{
    /// <summary>
    /// Background of a mode or person-count button: lit while the bound Id_Mode value equals the
    /// value that button sends, plain otherwise. The button's click sets the value, so nothing is
    /// written back.
    /// </summary>
    public class Converter_backgrond_ : IValueConverter
    {
        private int id;
        public Converter_backgrond_(int id)
        {
            this.id = id;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if ((int)value == id)
                return new SolidColorBrush(Color.FromArgb(255, 0, 255, 156));
            return new SolidColorBrush(Color.FromArgb(255, 92, 131, 161));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    //发言模式 Id_Mode_1
    public class Converter_backgrond1 : Converter_backgrond_ { public Converter_backgrond1() : base(0x20) { } }
    public class Converter_backgrond2 : Converter_backgrond_ { public Converter_backgrond2() : base(0x40) { } }
    public class Converter_backgrond3 : Converter_backgrond_ { public Converter_backgrond3() : base(0x50) { } }
    public class Converter_backgrond4 : Converter_backgrond_ { public Converter_backgrond4() : base(0x10) { } }
    public class Converter_backgrond5 : Converter_backgrond_ { public Converter_backgrond5() : base(0x30) { } }
    public class Converter_backgrond6 : Converter_backgrond_ { public Converter_backgrond6() : base(0x60) { } }
    public class Converter_backgrond7 : Converter_backgrond_ { public Converter_backgrond7() : base(0x70) { } }

    //发言人数 Id_Mode_2
    public class Converter_backgrond2_1 : Converter_backgrond_ { public Converter_backgrond2_1() : base(1) { } }
    public class Converter_backgrond2_2 : Converter_backgrond_ { public Converter_backgrond2_2() : base(2) { } }
    public class Converter_backgrond2_3 : Converter_backgrond_ { public Converter_backgrond2_3() : base(3) { } }
    public class Converter_backgrond2_4 : Converter_backgrond_ { public Converter_backgrond2_4() : base(4) { } }
    public class Converter_backgrond2_5 : Converter_backgrond_ { public Converter_backgrond2_5() : base(5) { } }
    public class Converter_backgrond2_6 : Converter_backgrond_ { public Converter_backgrond2_6() : base(6) { } }

    /// <summary>
    /// Page of Tab_ren_shu from Id_Mode_1: page 0, the person-count buttons, in the modes whose
    /// count can be chosen (0x20, 0x30, 0x40, 0x70, as in Window3.SP_01_DataReceived); page 1, the
    /// fixed count, in the others.
    /// </summary>
    public class Converter_backgrond3_2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch ((int)value)
            {
                case 0x20:
                case 0x30:
                case 0x40:
                case 0x70:
                    return 0;
                default:
                    return 1;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// Camera protocol: Id_Mode_6 holds 16, 32 or 48 for combo index 0, 1 or 2.
    /// </summary>
    public class Converter_backgrond_xieyi : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch ((int)value)
            {
                case 16:
                    return 0;
                case 32:
                    return 1;
                case 48:
                    return 2;
                default:
                    return -1;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch ((int)value)
            {
                case 0:
                    return 16;
                case 1:
                    return 32;
                case 2:
                    return 48;
                default:
                    return Binding.DoNothing;
            }
        }
    }

    /// <summary>
    /// Minutes and seconds of the countdown (MainWindow.M_S) as two digits, e.g. 5 becomes "05".
    /// </summary>
    public class Converter_M_S : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return ((int)value).ToString("00");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}

/*
 * Carries four string values in plain get/set properties, with no validation and no change
 * notification. A control bound to these properties will not refresh when they are assigned later,
 * and all four start as null.
 */
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Timers;
using System.Xml.XPath;
using System.Xml.Serialization;
using WpfApplication13;
using WpfApplication13.BindMode;

namespace WpfApplication13
{
    public class PassWord_class
    {
        private string zhangHu;

        public string ZhangHu
        {
            get { return zhangHu; }
            set { zhangHu = value; }
        }
        private string passWord;

        public string PassWord
        {
            get { return passWord; }
            set { passWord = value; }
        }
        /// <summary>
        /// The public getters and setters, together with the implicit parameterless constructor,
        /// meet what XmlSerializer needs.
        /// </summary>
        private string passWord_f_t;

        public string PassWord_f_t
        {
            get { return passWord_f_t; }
            set { passWord_f_t = value; }
        }

        private string language_flag_xml;

        public string Language_flag_xml
        {
            get { return language_flag_xml; }
            set { language_flag_xml = value; }
        }

    }
}

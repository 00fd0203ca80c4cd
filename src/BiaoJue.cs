/*
 * Two bindable strings; each setter stores the value and then raises PropertyChanged with that
 * property's exact name, so bound controls refresh on every assignment, even an unchanged one.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;


namespace WpfApplication13
{
    /// <summary>
    /// 数据绑定类
    /// </summary>
    public class BiaoJue : INotifyPropertyChanged
    {
        /// <summary>
        /// name_qz 候选人的名字
        /// </summary>
        private string name_qz;
        public string Name_qz
        {
            get { return name_qz; }
            set { name_qz = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Name_qz")); }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Name")); }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Null until something subscribes; the setters check it first, so assigning with no
        /// listener does not throw.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

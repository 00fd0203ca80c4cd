/*
 * Seven bindable strings, BiaoJue1 to BiaoJue7; each setter stores its value and then raises
 * PropertyChanged with that property's exact name, so a binding path must match it letter for
 * letter.
 */
using System.ComponentModel;

namespace WpfApplication13
{
    /// <summary>
    /// No setter compares old and new values, so assigning the same string again still notifies
    /// every listener.
    /// </summary>
    public class BingdingFuPing : INotifyPropertyChanged
    {
        private string biaoJue1;
        public string BiaoJue1
        {
            get { return biaoJue1; }
            // Raising a mismatched name would leave the bound control stale, so renaming a
            // property means changing this string too.
            set { biaoJue1 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BiaoJue1")); }
        }
        private string biaoJue2;
        public string BiaoJue2
        {
            get { return biaoJue2; }
            set { biaoJue2 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BiaoJue2")); }
        }
        private string biaoJue3;
        public string BiaoJue3
        {
            get { return biaoJue3; }
            set { biaoJue3 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BiaoJue3")); }
        }
        private string biaoJue4;
        public string BiaoJue4
        {
            get { return biaoJue4; }
            set { biaoJue4 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BiaoJue4")); }
        }
        private string biaoJue5;
        public string BiaoJue5
        {
            get { return biaoJue5; }
            set { biaoJue5 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BiaoJue5")); }
        }
        private string biaoJue6;
        public string BiaoJue6
        {
            get { return biaoJue6; }
            set { biaoJue6 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BiaoJue6")); }
        }
        private string biaoJue7;
        public string BiaoJue7
        {
            get { return biaoJue7; }
            set { biaoJue7 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("BiaoJue7")); }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Null until a binding or handler subscribes; each setter tests it first, so assignments
        /// with no subscriber do not throw.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

/*
 * Three bindable int counters, Per_sum, Per_sum_in and Per_in, each starting at 0 and raising
 * PropertyChanged with its own name on every assignment, repeats included.
 */
using System.ComponentModel;
using System.Windows.Threading;

namespace WpfApplication13
{
    public class human_sum : INotifyPropertyChanged
    {
        private int per_sum;
        public int Per_sum
        {
            get { return per_sum; }
            set { per_sum = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_sum")); }
        }
        private int per_sum_in;
        /// <summary>
        /// The object initializers that build the shared MainWindow_EN instances set only Per_sum
        /// and Per_in, so this stays 0 there until assigned.
        /// </summary>
        public int Per_sum_in
        {
            get { return per_sum_in; }
            set { per_sum_in = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_sum_in")); }
        }
        private int per_in;
        public int Per_in
        {
            get { return per_in; }
            set { per_in = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_in")); }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

    }
}

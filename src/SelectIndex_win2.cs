/*
 * Holds one integer index and raises PropertyChanged on every set, even when the value is
 * unchanged, so bound targets always refresh.
 */
using System.ComponentModel;

namespace WpfApplication13
{
    public class SelectIndex_win2 : INotifyPropertyChanged
    {
        private int id1;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id1
        {
            get { return id1; }
            set
            {
                id1 = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Id1"));
                }
            }
        }
    }
}

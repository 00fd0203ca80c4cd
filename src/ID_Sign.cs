/*
 * Holds two notifying integers, Id and Id_sc; each setter stores its value and then raises
 * PropertyChanged with that property's name, even when the value has not changed.
 */
using System.ComponentModel;

namespace WpfApplication13
{
    public class ID_Sign : INotifyPropertyChanged
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); }
        }
        private int id_sc;
        public int Id_sc
        {
            get { return id_sc; }
            set { id_sc = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id_sc")); }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// This is null until something subscribes, which is why each setter checks it before
        /// raising.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

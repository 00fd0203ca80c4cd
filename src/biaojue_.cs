/*
 * Holds one list row's counts, percentage texts and two labels as notifying properties, so a view
 * bound to these rows redraws a cell as soon as its value is set. Every setter stores the value
 * and then raises PropertyChanged with its own property name. The class does no arithmetic and
 * checks no range.
 */
using System.ComponentModel;

namespace WpfApplication13
{
    /// <summary>
    /// One row of the vote, election, review and score lists. Per_1 to Per_7 are the counts,
    /// Pct_1 to Pct_5 the percentages as text, Name the time or candidate, Name_zt the result.
    /// </summary>
    public class biaojue_ : INotifyPropertyChanged
    {
        /// <summary>
        /// Setting a count raises the event even when the value is unchanged. The name string
        /// passed must match the property name exactly, or bound cells will not refresh.
        /// </summary>
        private int per_1;
        public int Per_1
        {
            get { return per_1; }
            set { per_1 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_1")); }
        }
        private int per_2;
        public int Per_2
        {
            get { return per_2; }
            set { per_2 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_2")); }
        }
        private int per_3;
        public int Per_3
        {
            get { return per_3; }
            set { per_3 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_3")); }
        }
        private int per_4;
        public int Per_4
        {
            get { return per_4; }
            set { per_4 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_4")); }
        }
        private int per_5;
        public int Per_5
        {
            get { return per_5; }
            set { per_5 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_5")); }
        }
        private int per_6;
        public int Per_6
        {
            get { return per_6; }
            set { per_6 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_6")); }
        }
        private int per_7;
        public int Per_7
        {
            get { return per_7; }
            set { per_7 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Per_7")); }
        }

        /// <summary>
        /// The percentages are kept as strings, so the view shows whatever text the caller built,
        /// with no formatting applied here.
        /// </summary>
        private string pct_1;
        public string Pct_1
        {
            get { return pct_1; }
            set { pct_1 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Pct_1")); }
        }
        private string pct_2;
        public string Pct_2
        {
            get { return pct_2; }
            set { pct_2 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Pct_2")); }
        }
        private string pct_3;
        public string Pct_3
        {
            get { return pct_3; }
            set { pct_3 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Pct_3")); }
        }
        private string pct_4;
        public string Pct_4
        {
            get { return pct_4; }
            set { pct_4 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Pct_4")); }
        }
        private string pct_5;
        public string Pct_5
        {
            get { return pct_5; }
            set { pct_5 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Pct_5")); }
        }

        /// <summary>
        /// Name and Name_zt are separate fields, so setting one never raises a change for the
        /// other.
        /// </summary>
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Name")); }
        }
        /// <summary>
        /// A null value is stored and announced like any other value.
        /// </summary>
        private string name_zt;
        public string Name_zt
        {
            get { return name_zt; }
            set { name_zt = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Name_zt")); }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// This stays null while nothing is bound; handlers receive the row as the sender and the
        /// changed property's name in the arguments.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

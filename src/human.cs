/*
 * Bindable row model with four int properties Per_1 to Per_4 and twelve string properties: Sign,
 * Id, Name, Sex, Party and Party_1 to Party_7. Each setter stores the value and then raises
 * PropertyChanged with the property's exact name, so a bound grid cell refreshes whenever its
 * property is assigned, whether or not the value changed. The ints start at 0 and the strings at
 * null until set.
 */
using System.ComponentModel;

namespace WpfApplication13
{
    public class human : INotifyPropertyChanged
    {
        //总共5轮投扎D
        private int per_1;
        /// <summary>
        /// int defaults to 0, so a row shows 0 in these columns before any assignment, not a blank
        /// cell.
        /// </summary>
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

        //员工信息
        private string sign;
        public string Sign
        {
            get { return sign; }
            // With no subscriber the null check skips the event, so rows can be filled before they
            // join a bound collection.
            set { sign = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Sign")); }
        }
        private string id;
        /// <summary>
        /// Id is a string, so sorting rows by it is text order: "10" sorts before "9".
        /// </summary>
        public string Id
        {
            get { return id; }
            set { id = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Id")); }
        }
        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Name")); }
        }
        private string sex;
        public string Sex
        {
            get { return sex; }
            set { sex = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Sex")); }
        }
        private string party;
        public string Party
        {
            get { return party; }
            set { party = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Party")); }
        }
        private string party_1;
        /// <summary>
        /// Party_1 to Party_7 share one pattern; a new one must raise its own exact name, or a
        /// binding to it never updates after the first read.
        /// </summary>
        public string Party_1
        {
            get { return party_1; }
            set { party_1 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Party_1")); }
        }
        private string party_2;
        public string Party_2
        {
            get { return party_2; }
            set { party_2 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Party_2")); }
        }
        private string party_3;
        public string Party_3
        {
            get { return party_3; }
            set { party_3 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Party_3")); }
        }
        private string party_4;
        public string Party_4
        {
            get { return party_4; }
            set { party_4 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Party_4")); }
        }
        private string party_5;
        public string Party_5
        {
            get { return party_5; }
            set { party_5 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Party_5")); }
        }
        private string party_6;
        public string Party_6
        {
            get { return party_6; }
            set { party_6 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Party_6")); }
        }
        private string party_7;
        public string Party_7
        {
            get { return party_7; }
            set { party_7 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Party_7")); }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Null until a binding subscribes; handlers run synchronously on whichever thread performs
        /// the assignment.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

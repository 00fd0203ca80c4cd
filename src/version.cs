/*
 * Bindable state made of seventeen bool properties H1 to H17, two strings V0 and Dot, and four
 * ints V1, V2, V3 and v4. Each setter stores the value and then raises PropertyChanged with the
 * property's exact name, so WPF bindings on these paths refresh on every assignment. Bools start
 * false, ints 0 and strings null until set.
 */
using System.ComponentModel;

namespace WpfApplication13
{
    /// <summary>
    /// 数据绑定类
    /// </summary>
    public class version : INotifyPropertyChanged
    {
        /// <summary>
        /// Defaults to false; no setter checks equality, so assigning false again still raises
        /// PropertyChanged.
        /// </summary>
        private bool h1;
        public bool H1
        {
            get { return h1; }
            set { h1 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H1")); }
        }
        private bool h2;
        public bool H2
        {
            get { return h2; }
            set { h2 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H2")); }
        }
        private bool h3;
        public bool H3
        {
            get { return h3; }
            set { h3 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H3")); }
        }
        private bool h4;
        public bool H4
        {
            get { return h4; }
            set { h4 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H4")); }
        }
        private bool h5;
        public bool H5
        {
            get { return h5; }
            set { h5 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H5")); }
        }
        private bool h6;
        public bool H6
        {
            get { return h6; }
            set { h6 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H6")); }
        }
        private bool h7;
        public bool H7
        {
            get { return h7; }
            set { h7 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H7")); }
        }
        private bool h8;
        public bool H8
        {
            get { return h8; }
            set { h8 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H8")); }
        }
        private bool h9;
        public bool H9
        {
            get { return h9; }
            set { h9 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H9")); }
        }
        private bool h10;
        public bool H10
        {
            get { return h10; }
            set { h10 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H10")); }
        }
        private bool h11;
        public bool H11
        {
            get { return h11; }
            set { h11 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H11")); }
        }
        private bool h12;
        public bool H12
        {
            get { return h12; }
            set { h12 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H12")); }
        }
        private bool h13;
        public bool H13
        {
            get { return h13; }
            set { h13 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H13")); }
        }
        private bool h14;
        public bool H14
        {
            get { return h14; }
            set { h14 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H14")); }
        }
        private bool h15;
        public bool H15
        {
            get { return h15; }
            set { h15 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H15")); }
        }
        private bool h16;
        public bool H16
        {
            get { return h16; }
            // H17 is the last flag; adding another means repeating the field, the property and its
            // exact name string, since nothing here generates them.
            set { h16 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H16")); }
        }
        private bool h17;
        public bool H17
        {
            get { return h17; }
            set { h17 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("H17")); }
        }
        /// <summary>
        /// V0 is a string while V1, V2, V3 and v4 are ints, so a binding on V0 yields null, not 0,
        /// before it is set.
        /// </summary>
        private string v0;
        public string V0
        {
            get { return v0; }
            set { v0 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("V0")); }
        }
        /// <summary>
        /// V1 starts at 0, so text bound to it reads "0" before any assignment.
        /// </summary>
        private int v1;
        public int V1
        {
            get { return v1; }
            set { v1 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("V1")); }
        }
        /// <summary>
        /// Dot starts as null like V0, so a text target bound to it shows nothing until it is
        /// assigned.
        /// </summary>
        private string dot;
        public string Dot
        {
            get { return dot; }
            set { dot = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Dot")); }
        }
        private int v2;
        /// <summary>
        /// V2 and V3 follow the same int pattern as V1: default 0, notify on each set.
        /// </summary>
        public int V2
        {
            get { return v2; }
            set { v2 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("V2")); }
        }
        private int v3;
        public int V3
        {
            get { return v3; }
            set { v3 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("V3")); }
        }
        private int v_4;
        /// <summary>
        /// Unlike its neighbours this property is lowercase and its field is v_4; the event name
        /// "v4" matches the property, so a binding path must be written v4, not V4, because WPF
        /// property paths are case-sensitive.
        /// </summary>
        public int v4
        {
            get { return v_4; }
            set { v_4 = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("v4")); }
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Null until a binding subscribes; each setter checks it, so assignments with no listener
        /// raise nothing, and handlers run synchronously on the assigning thread.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

/*
 * Holds eight integer settings for change-notifying data binding. Each setter stores its value and
 * then raises the one PropertyChanged event with its own property name, so bound controls re-read
 * that property. The setters raise the event on every assignment, even when the value is
 * unchanged, and do no range checks. All eight start at 0, and none depends on another, so they
 * can be set in any order.
 */
using System.Windows;
using System.ComponentModel;

namespace WpfApplication13.BindMode
{
    public class Mode1 : INotifyPropertyChanged
    {
        /// <summary>
        /// Writing this field directly instead of through Id_Mode_1 would skip the notification and
        /// leave bound controls showing the old value.
        /// </summary>
        private int id_Mode_1;
        #region 发言模式

        public int Id_Mode_1
        {
            get
            {
                return this.id_Mode_1;
            }

            set
            {
                // The field is assigned before the event is raised, so a handler that reads
                // Id_Mode_1 already sees the new value.
                this.id_Mode_1 = value;
                // PropertyChanged is null while no handler or binding has subscribed; the check
                // avoids a NullReferenceException in that case.
                if (this.PropertyChanged != null)
                {
                    // The string must match the property name exactly; a misspelt name would still
                    // raise the event, but WPF bindings on Id_Mode_1 would not refresh.
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Id_Mode_1"));
                }
            }
        }
        #endregion

        private int id_Mode_2;
        #region 发言人数

        public int Id_Mode_2
        {
            get
            {
                return this.id_Mode_2;
            }

            set
            {
                this.id_Mode_2 = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Id_Mode_2"));
                }
            }
        }
        #endregion

        private int id_Mode_3;
        #region 输入音量

        public int Id_Mode_3
        {
            get
            {
                return this.id_Mode_3;
            }

            set
            {
                this.id_Mode_3 = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Id_Mode_3"));
                }
            }
        }
        #endregion

        private int id_Mode_4;
        #region 输出音量

        public int Id_Mode_4
        {
            get
            {
                return this.id_Mode_4;
            }

            set
            {
                this.id_Mode_4 = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Id_Mode_4"));
                }
            }
        }
        #endregion

        private int id_Mode_5;
        #region 电话会议

        public int Id_Mode_5
        {
            get
            {
                return this.id_Mode_5;
            }

            set
            {
                this.id_Mode_5 = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Id_Mode_5"));
                }
            }
        }
        #endregion

        private int id_Mode_6;
        #region 球机协议

        public int Id_Mode_6
        {
            get
            {
                return this.id_Mode_6;
            }

            set
            {
                this.id_Mode_6 = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Id_Mode_6"));
                }
            }
        }
        #endregion

        private int id_Mode_7;
        #region 球机号

        public int Id_Mode_7
        {
            get
            {
                return this.id_Mode_7;
            }

            set
            {
                this.id_Mode_7 = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Id_Mode_7"));
                }
            }
        }
        #endregion

        private int id_Mode_8;
        #region 预设点

        public int Id_Mode_8
        {
            get
            {
                return this.id_Mode_8;
            }

            set
            {
                this.id_Mode_8 = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("Id_Mode_8"));
                }
            }
        }
        #endregion
        /// <summary>
        /// One event serves all eight properties, and subscribers tell them apart by
        /// PropertyChangedEventArgs.PropertyName.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged; 
    }

}

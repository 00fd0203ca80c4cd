/*
 * Holds three VisualBrush references that bound shapes can use as their fill. Each setter stores
 * the brush and raises PropertyChanged with its property name, so a binding picks up the new
 * brush. Window2 binds VBrush to the Fill of its fu_ping_text shape.
 */
using System.Windows;
using System.ComponentModel;
using System.Windows.Media;

namespace WpfApplication13.BindMode
{
    public class V_brush: INotifyPropertyChanged
    {

        private VisualBrush vBrush;
        #region V_brush
        public VisualBrush VBrush
        {
            get
            {
                return this.vBrush;
            }

            set
            {
                // The field keeps the given brush reference itself. Assigning null also raises the
                // event and leaves a bound Fill empty.
                this.vBrush = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("VBrush"));
                }
            }
        }
        #endregion
        /// <summary>
        /// Declared between the properties, but all three setters raise this one event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private VisualBrush vBrush_m;
        #region V_brush_m
        public VisualBrush VBrush_m
        {
            get
            {
                return this.vBrush_m;
            }

            set
            {
                this.vBrush_m = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("VBrush_m"));
                }
            }
        }
        #endregion

        private VisualBrush vBrush_s;
        #region V_brush_s
        public VisualBrush VBrush_s
        {
            get
            {
                return this.vBrush_s;
            }

            set
            {
                this.vBrush_s = value;
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs("VBrush_s"));
                }
            }
        }
        #endregion
    }
}

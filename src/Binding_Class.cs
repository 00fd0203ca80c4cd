/*
 * Attaches a two-way binding from a property path on a source object to a dependency property of a
 * WPF element, with or without a value converter.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.IO;


namespace WpfApplication13
{
   public class Binding_Class
    {
        public Binding_Class()
        { }
        public static void BD_(Binding bl, object source, string path, System.Windows.DependencyObject obj, DependencyProperty pro, object con)
        {
            bl = new Binding();
            bl.Source = source;
            bl.Path = new PropertyPath(path);
            bl.Mode = BindingMode.TwoWay;
            // A con that is not an IValueConverter makes this cast throw InvalidCastException;
            // null casts cleanly and leaves no converter.
            bl.Converter = (IValueConverter)con;
            // Pushes each target change to the source at once instead of on lost focus.
            bl.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(obj, pro, bl);
        }
        public static void BD_(Binding bl, object source, string path, System.Windows.DependencyObject obj, DependencyProperty pro)
        {
            bl = new Binding();
            bl.Source = source;
            bl.Path = new PropertyPath(path);
            bl.Mode = BindingMode.TwoWay;
            bl.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(obj, pro, bl);
        }
    }
}

namespace WpfApplication13
{
    public partial class Window1
    {
        public Window1()
        {
            // Loads the XAML and wires named elements and the drag, minimize and close handlers;
            // fields stay null until it runs.
            InitializeComponent();
        }
    }
}

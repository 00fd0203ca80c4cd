namespace WpfApplication13
{
    public partial class Window1
    {
        public Window1()
        {
            // Loads the XAML and wires the named elements; fields stay null until it runs.
            InitializeComponent();
        }
    }
}

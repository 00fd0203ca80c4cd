namespace WpfApplication13
{
	public partial class UserControl_ICO : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// LayoutRoot and UserControl are null until InitializeComponent runs.
		/// </summary>
		public UserControl_ICO()
		{
			// Required to initialize variables
			InitializeComponent();
		}
	}
}

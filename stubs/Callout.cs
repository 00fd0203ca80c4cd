// Stand-in for Microsoft.Expression.Controls.Callout, the speech-bubble control of the Blend SDK
// (Microsoft.Expression.Drawing), which NuGet does not serve. The program only binds its Content
// (the volume Sliders' thumbs show their value in it; see the Slider style in App.xaml), so a
// plain ContentControl is all it needs.
using System.Windows.Controls;

namespace Microsoft.Expression.Controls
{
    public class Callout : ContentControl
    {
    }
}

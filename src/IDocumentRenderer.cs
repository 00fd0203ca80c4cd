/*
 * Contract for filling a FlowDocument from a caller-supplied data object.
 */
using System.Windows.Documents;

namespace WpfApplication13
{
    public interface IDocumentRenderer
    {
        void Render(FlowDocument doc, object data);
    }
}

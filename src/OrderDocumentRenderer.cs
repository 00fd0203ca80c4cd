/*
 * Fills a table in a flow document with one row per item. Render finds the row group and cell
 * style in the document, then has AddCell build each styled cell.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Documents;

namespace WpfApplication13
{
    internal class OrderDocumentRenderer : IDocumentRenderer
    {
        public void Render(FlowDocument doc, object data)
        {
            // The data must be an IList<biaojue_>. For any other type the cast gives null and the
            // loop throws.
            IList<biaojue_> items = data as IList<biaojue_>;
            // The document must define a TableRowGroup named rowsDetails and a BorderedCell style
            // resource.
            TableRowGroup rows = doc.FindName("rowsDetails") as TableRowGroup;
            Style cellStyle = doc.Resources["BorderedCell"] as Style;

            foreach (biaojue_ item in items)
            {
                TableRow row = new TableRow();
                AddCell(row, item.Name, cellStyle);
                // The cell order fixes the column order. Rows are appended to any rows already
                // there, so a second Render call adds duplicates.
                AddCell(row, item.Per_3.ToString(), cellStyle);
                AddCell(row, item.Per_2.ToString(), cellStyle);
                AddCell(row, item.Per_1.ToString(), cellStyle);
                AddCell(row, item.Per_5.ToString(), cellStyle);
                rows.Rows.Add(row);
            }
        }

        /// <summary>
        /// Every cell shares the same Style instance.
        /// </summary>
        private static void AddCell(TableRow row, string text, Style cellStyle)
        {
            TableCell cell = new TableCell(new Paragraph(new Run(text)));
            cell.Style = cellStyle;
            row.Cells.Add(cell);
        }
    }
}

// Stand-in for the DevExpress ASPxPivotGrid and its exporter (no registry serves DevExpress):
// a table that sums each DataArea field over the rows of its data source for every combination of
// the RowArea and ColumnArea fields' values, with links that move a field to another area.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
}

namespace DevExpress.Web.ASPxPivotGrid
{
    public class PivotGridField
    {
        public string ID { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
    }

    public class PivotGridFieldCollection : List<PivotGridField> { }

    [ParseChildren(true)]
    public class ASPxPivotGrid : WebControl, IPostBackEventHandler
    {
        private readonly PivotGridFieldCollection fields = new PivotGridFieldCollection();

        public string DataSourceID { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public PivotGridFieldCollection Fields
        {
            get { return fields; }
        }

        /// <summary>
        /// Raised here at the end of a full postback that moves a field; the DevExpress grid raises
        /// it after its own callbacks, which this stub lacks.
        /// </summary>
        public event EventHandler AfterPerformCallback;

        private PivotGridField[] InArea(PivotArea area)
        {
            return fields.Where(f => f.Area == area).OrderBy(f => f.AreaIndex).ToArray();
        }

        // The event argument is "fieldID:Area": the field goes last in that area, and every area is renumbered from 0.
        public void RaisePostBackEvent(string eventArgument)
        {
            string[] parts = eventArgument.Split(':');
            PivotGridField moved = fields.First(f => f.ID == parts[0]);
            moved.Area = (PivotArea)Enum.Parse(typeof(PivotArea), parts[1]);
            moved.AreaIndex = int.MaxValue;
            foreach (PivotArea area in Enum.GetValues(typeof(PivotArea)))
            {
                PivotGridField[] inArea = InArea(area);
                for (int i = 0; i < inArea.Length; i++)
                {
                    inArea[i].AreaIndex = i;
                }
            }
            if (AfterPerformCallback != null)
            {
                AfterPerformCallback(this, EventArgs.Empty);
            }
        }

        protected override object SaveViewState()
        {
            return new Pair(base.SaveViewState(), string.Join(",", fields.Select(f => f.Area + ":" + f.AreaIndex)));
        }

        protected override void LoadViewState(object savedState)
        {
            Pair state = (Pair)savedState;
            base.LoadViewState(state.First);
            string[] layout = ((string)state.Second).Split(',');
            for (int i = 0; i < fields.Count; i++)
            {
                string[] parts = layout[i].Split(':');
                fields[i].Area = (PivotArea)Enum.Parse(typeof(PivotArea), parts[0]);
                fields[i].AreaIndex = int.Parse(parts[1]);
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.Write("<div id=\"" + ClientID + "\">");
            foreach (PivotArea area in Enum.GetValues(typeof(PivotArea)))
            {
                writer.Write("<div>" + area + ":");
                foreach (PivotGridField field in InArea(area))
                {
                    writer.Write(" <span id=\"" + field.ID + "\">" + HttpUtility.HtmlEncode(field.Caption));
                    foreach (PivotArea target in Enum.GetValues(typeof(PivotArea)))
                    {
                        if (target != area)
                        {
                            string link = Page.ClientScript.GetPostBackClientHyperlink(this, field.ID + ":" + target);
                            writer.Write(" <a href=\"" + link + "\">" + target + "</a>");
                        }
                    }
                    writer.Write("</span>");
                }
                writer.Write("</div>");
            }
            RenderTable(writer);
            writer.Write("</div>");
        }

        private static string Key(object row, PivotGridField[] byFields)
        {
            return string.Join(" / ", byFields.Select(f => Convert.ToString(DataBinder.GetPropertyValue(row, f.FieldName))));
        }

        // Selects the data source's rows with the parameters the page set, and writes the summed table.
        public void RenderTable(TextWriter writer)
        {
            List<object> rows = new List<object>();
            IDataSource source = (IDataSource)NamingContainer.FindControl(DataSourceID);
            source.GetView("").Select(DataSourceSelectArguments.Empty, data => rows.AddRange(data.Cast<object>()));
            PivotGridField[] rowFields = InArea(PivotArea.RowArea);
            PivotGridField[] columnFields = InArea(PivotArea.ColumnArea);
            PivotGridField[] dataFields = InArea(PivotArea.DataArea);
            ILookup<string, object> cells = rows.ToLookup(r => Key(r, rowFields) + "\n" + Key(r, columnFields));
            string[] columnKeys = rows.Select(r => Key(r, columnFields)).Distinct().OrderBy(k => k).ToArray();

            // No grand total row or column is written, unlike the DevExpress grid, which shows
            // grand totals by default.
            writer.Write("<table border=\"1\"><tr><th>" + HttpUtility.HtmlEncode(string.Join(" / ", rowFields.Select(f => f.Caption))) + "</th>");
            foreach (string columnKey in columnKeys)
            {
                foreach (PivotGridField field in dataFields)
                {
                    writer.Write("<th>" + HttpUtility.HtmlEncode(columnKey + " " + field.Caption) + "</th>");
                }
            }
            writer.Write("</tr>");
            foreach (string rowKey in rows.Select(r => Key(r, rowFields)).Distinct().OrderBy(k => k))
            {
                writer.Write("<tr><th>" + HttpUtility.HtmlEncode(rowKey) + "</th>");
                foreach (string columnKey in columnKeys)
                {
                    foreach (PivotGridField field in dataFields)
                    {
                        // A row and column pair with no rows sums to 0 and prints 0, where the
                        // DevExpress grid leaves the cell empty.
                        decimal sum = cells[rowKey + "\n" + columnKey].Sum(r => Convert.ToDecimal(DataBinder.GetPropertyValue(r, field.FieldName)));
                        writer.Write("<td>" + sum + "</td>");
                    }
                }
                writer.Write("</tr>");
            }
            writer.Write("</table>");
        }
    }
}

namespace DevExpress.Web.ASPxPivotGrid.Export
{
    public class PivotGridOptionsPrint
    {
        public bool PrintHeadersOnEveryPage { get; set; }
        public DefaultBoolean PrintFilterHeaders { get; set; }
        public DefaultBoolean PrintColumnHeaders { get; set; }
        public DefaultBoolean PrintRowHeaders { get; set; }
        public DefaultBoolean PrintDataHeaders { get; set; }
    }

    // Writes the linked grid's table to the response as an HTML table named fileName.xls, which Excel opens.
    public class ASPxPivotGridExporter : Control
    {
        /// <summary>
        /// OptionsPrint is never read in this stub, so its header settings leave the export
        /// unchanged, unlike the DevExpress exporter.
        /// </summary>
        private readonly PivotGridOptionsPrint optionsPrint = new PivotGridOptionsPrint();

        public string ASPxPivotGridID { get; set; }

        public PivotGridOptionsPrint OptionsPrint
        {
            get { return optionsPrint; }
        }

        public void ExportXlsToResponse(string fileName, bool saveAs)
        {
            HttpResponse response = Page.Response;
            response.Clear();
            response.ContentType = "application/vnd.ms-excel";
            response.AddHeader("Content-Disposition", (saveAs ? "attachment" : "inline") + ";filename=" + HttpUtility.UrlEncode(fileName + ".xls"));
            ((ASPxPivotGrid)NamingContainer.FindControl(ASPxPivotGridID)).RenderTable(response.Output);
            response.End();
        }
    }
}

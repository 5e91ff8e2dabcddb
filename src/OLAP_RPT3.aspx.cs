/*
 * Serves a store sales report page built on a pivot grid: it limits the store list to the
 * logged-in user's store, defaults the date range to the current month, and passes the chosen
 * range and store code to a SQL data source behind the grid. Each user's pivot field layout for
 * this page is read through rwOLAPLOG on first load, written back after every grid callback, and
 * reset by the reload button. A layout travels as two JSON objects that map field ID to area and
 * to area index. Query and Excel export both reject ranges that end before they start or span two
 * months. Export reads the whole month through a second data source, fills an xlsx template with
 * NPOI and streams it as a download.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Utils;
using DevExpress.Web.ASPxEditors;
using DevExpress.Web.ASPxPivotGrid;
using Newtonsoft.Json.Linq;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

public partial class OLAP_RPT3 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Searches the whole page tree; returns null when no control of type T has a matching ID.
    /// </summary>
    public T FindControl<T>(string id) where T : Control
    {
        return FindControl<T>(this.Page, id);
    }

    /// <summary>
    /// Depth-first search in child order that stops at the first hit. IDs are compared ignoring
    /// case. A child of type T whose ID does not match is not searched further, so only children of
    /// some other type are recursed into.
    /// </summary>
    public static T FindControl<T>(Control startingControl, string id) where T : Control
    {
        T found = default(T);
        int controlCount = startingControl.Controls.Count;
        if (controlCount > 0)
        {
            for (int i = 0; i < controlCount; i++)
            {
                Control child = startingControl.Controls[i];
                if (child is T)
                {
                    found = child as T;
                    if (string.Compare(id, found.ID, true) == 0)
                    {
                        break;
                    }
                    // Clears the candidate so a non-matching control of type T is not returned if
                    // the loop ends here.
                    found = default(T);
                }
                else
                {
                    found = FindControl<T>(child, id);
                    if (found != null)
                    {
                        break;
                    }
                }
            }
        }
        return found;
    }

    /// <summary>
    /// The message is placed inside single quotes in a JavaScript alert that runs once the page
    /// loads.
    /// </summary>
    public void showAlert(string mesg)
    {
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ALERT", "alert('" + mesg + "');", true);
    }

    /// <summary>
    /// Builds a JSON object mapping each field ID to its area name. The last field is written
    /// outside the loop so no trailing comma is produced, for example
    /// {"fieldsysdate":"RowArea","fieldAMOUNT1":"DataArea"}. At least one field must exist, or the
    /// index -1 throws.
    /// </summary>
    public string getPivotGridFieldsArea(ASPxPivotGrid gv)
    {
        string result = "{";
        for (int i = 0; i < gv.Fields.Count - 1; i++)
        {
            PivotGridField field = gv.Fields[i];
            result = result + "\"" + field.ID + "\":\"" + field.Area + "\",";
        }
        PivotGridField lastField = gv.Fields[gv.Fields.Count - 1];
        result = result + "\"" + lastField.ID + "\":\"" + lastField.Area + "\"}";
        return result;
    }

    /// <summary>
    /// Same shape as getPivotGridFieldsArea but with each field's position inside its area, written
    /// as a quoted number such as "0".
    /// </summary>
    public string getPivotGridFieldsAreaIndex(ASPxPivotGrid gv)
    {
        string result = "{";
        for (int i = 0; i < gv.Fields.Count - 1; i++)
        {
            PivotGridField field = gv.Fields[i];
            result = result + "\"" + field.ID + "\":\"" + field.AreaIndex.ToString() + "\",";
        }
        PivotGridField lastField = gv.Fields[gv.Fields.Count - 1];
        result = result + "\"" + lastField.ID + "\":\"" + lastField.AreaIndex.ToString() + "\"}";
        return result;
    }

    /// <summary>
    /// Expects the area JSON and the area-index JSON joined by "***". Returns an empty string on
    /// success, or the exception text if parsing or int.Parse fails; fields already changed before
    /// the failure keep their new values.
    /// </summary>
    public string setPivotGridFieldsArea(ref ASPxPivotGrid gv, string jsonArea)
    {
        string result = "";
        string[] parts = jsonArea.Split(new string[] { "***" }, StringSplitOptions.None);
        string areaJson = parts[0];
        // This runs outside the try, so input without a "***" separator throws to the caller
        // instead of being returned as text.
        string areaIndexJson = parts[1];
        try
        {
            JObject areaObject = JObject.Parse(areaJson);
            string[] areaNames = areaObject.Properties().Select(item => item.Name).ToArray();
            string[] areaValues = areaObject.Properties().Select(item => item.Value.ToString()).ToArray();
            if (areaValues != null)
            {
                for (int i = 0; i < areaObject.Count; i++)
                {
                    string fieldId = areaNames[i];
                    // Stray quote characters are stripped before the area name is compared.
                    string areaValue = areaValues[i].Replace("\"", "");
                    for (int f = 0; f < gv.Fields.Count; f++)
                    {
                        PivotGridField field = gv.Fields[f];
                        if (field.ID == fieldId)
                        {
                            // Area names other than these four leave the field's area unchanged;
                            // IDs that match no field are ignored.
                            if (areaValue == "ColumnArea")
                            {
                                field.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
                            }
                            else if (areaValue == "RowArea")
                            {
                                field.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
                            }
                            else if (areaValue == "FilterArea")
                            {
                                field.Area = DevExpress.XtraPivotGrid.PivotArea.FilterArea;
                            }
                            else if (areaValue == "DataArea")
                            {
                                field.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
                            }
                        }
                    }
                }
            }

            // Indexes are applied only after every area is set, because an AreaIndex is a position
            // within the field's current area.
            JObject areaIndexObject = JObject.Parse(areaIndexJson);
            string[] indexNames = areaIndexObject.Properties().Select(item => item.Name).ToArray();
            string[] indexValues = areaIndexObject.Properties().Select(item => item.Value.ToString()).ToArray();
            if (indexValues != null)
            {
                for (int i = 0; i < areaIndexObject.Count; i++)
                {
                    string fieldId = indexNames[i];
                    string indexValue = indexValues[i].Replace("\"", "");
                    for (int f = 0; f < gv.Fields.Count; f++)
                    {
                        PivotGridField field = gv.Fields[f];
                        if (field.ID == fieldId)
                        {
                            field.AreaIndex = int.Parse(indexValue);
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            result = ex.ToString();
        }
        return result;
    }

    /// <summary>
    /// The user's store code is looked up on every request. On postbacks only the store filter is
    /// reapplied.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        mainlib.mainfunc mainFunc = new mainlib.mainfunc();
        string noStore = mainFunc.GetUserNO_STORE(Session["LoginUserId"].ToString());
        if (!this.Page.IsPostBack)
        {
            // A user without access to this page's menu entry is sent back to the main page before
            // anything else runs.
            if (mainFunc.CheckUserMenu(Session["LoginUserId"].ToString(), Request.QueryString["Sel"]) == 0)
            {
                Response.Redirect("MainPage.aspx?Sel=OLAP_RPT3");
                return;
            }
            if (noStore.Length > 0)
            {
                // Restricts the store list to the user's own store; single quotes are doubled so
                // the code stays one literal in the filter text.
                edsPOS_storedat.Where = string.Format("it.NO_STORE = '{0}'", noStore.Replace("'", "''"));
            }
            else
            {
                noStore = mainFunc.GetUserNO_STORE_HQ(Session["LoginUserId"].ToString());
            }

            ASPxComboBox storeCombo = this.FindControl<ASPxComboBox>("cbNO_STORE");
            if (storeCombo != null)
            {
                storeCombo.SelectedIndex = 0;
            }
            storeCombo.DataBind();

            // First day of the current month: on day 15, AddDays(-14) lands on day 1.
            deBEGDT.Date = DateTime.Now.AddDays(-DateTime.Now.Day + 1);
            // Last day of the current month: one month ahead is day 15 of the next month, and
            // subtracting 15 days gives the last day of this month.
            deENDDT.Date = DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.AddMonths(1).Day);

            ASPxPivotGrid pivotGrid = this.FindControl<ASPxPivotGrid>("ASPxPivotGrid1");
            if (pivotGrid != null)
            {
                dblib.WcfOLAPLOG olapLog = new dblib.WcfOLAPLOG();
                olapLog.Type = "r";
                olapLog.LoginUserId = Session["LoginUserId"].ToString();
                olapLog.Sel = Path.GetFileNameWithoutExtension(Request.QueryString["Sel"]);
                olapLog.Area = "";
                olapLog.AreaIndex = "";
                // A blank result means no saved layout, so the grid keeps its designed
                // arrangement.
                string savedLayout = mainFunc.rwOLAPLOG(olapLog);
                if (savedLayout.Trim().Length > 0)
                {
                    setPivotGridFieldsArea(ref pivotGrid, savedLayout);
                }
            }

            // The browser asks for confirmation before the reset postback is sent.
            reloadOLAP.Attributes.Add("onclick", "javascript:return confirm('確定要重設OLAP狀態嗎？');");

            SqlDataSource2.SelectParameters.Clear();
            SqlDataSource2.SelectParameters.Add("BEGDT", deBEGDT.Text);
            SqlDataSource2.SelectParameters.Add("ENDDT", deENDDT.Text);
            noStore = storeCombo.Text;
            // Combo text has the form "code;name", and only the code is passed to the query.
            string[] storeParts = noStore.Split(';');
            noStore = storeParts[0].Trim();
            SqlDataSource2.SelectParameters.Add("STORE_NO", noStore);
            SqlDataSource2.Select(DataSourceSelectArguments.Empty);
            return;
        }
        if (noStore.Length > 0)
        {
            edsPOS_storedat.Where = string.Format("it.NO_STORE = '{0}'", noStore.Replace("'", "''"));
            return;
        }
        noStore = mainFunc.GetUserNO_STORE_HQ(Session["LoginUserId"].ToString());
    }

    /// <summary>
    /// Validates the range, reruns the grid query with the current inputs, then reapplies the store
    /// filter.
    /// </summary>
    protected void btnQUERY_Click(object sender, EventArgs e)
    {
        mainlib.mainfunc mainFunc = new mainlib.mainfunc();
        DateTime beginDate = Convert.ToDateTime(deBEGDT.Text);
        DateTime endDate = Convert.ToDateTime(deENDDT.Text);
        // Days counts whole days, so an end date earlier than the start date gives a negative
        // value.
        int days = (endDate - beginDate).Days;
        if (days < 0)
        {
            deENDDT.Date = deBEGDT.Date;
            showAlert("查詢區間 日期迄天 不可小於 日期起天");
            return;
        }
        string beginMonth = beginDate.ToString("yyyyMM");
        string endMonth = endDate.ToString("yyyyMM");
        // Comparing "yyyyMM" strings catches ranges that span months or years. Both dates are
        // reset to the current month before the alert is shown.
        if (beginMonth != endMonth)
        {
            deBEGDT.Date = DateTime.Now.AddDays(-DateTime.Now.Day + 1);
            deENDDT.Date = DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.AddMonths(1).Day);
            showAlert("查詢區間 日期不可跨月");
            return;
        }

        SqlDataSource2.SelectParameters.Clear();
        SqlDataSource2.SelectParameters.Add("BEGDT", deBEGDT.Text);
        SqlDataSource2.SelectParameters.Add("ENDDT", deENDDT.Text);
        string storeNo = cbNO_STORE.Text;
        string[] storeParts = storeNo.Split(';');
        storeNo = storeParts[0].Trim();
        SqlDataSource2.SelectParameters.Add("STORE_NO", storeNo);
        SqlDataSource2.Select(DataSourceSelectArguments.Empty);

        string noStore = mainFunc.GetUserNO_STORE(Session["LoginUserId"].ToString());
        if (noStore.Length > 0)
        {
            edsPOS_storedat.Where = string.Format("it.NO_STORE = '{0}'", noStore.Replace("'", "''"));
            return;
        }
        noStore = mainFunc.GetUserNO_STORE_HQ(Session["LoginUserId"].ToString());
    }

    protected void Export(bool saveAs)
    {
        mainlib.mainfunc mainFunc = new mainlib.mainfunc();
        ASPxPivotGridExporter1.OptionsPrint.PrintHeadersOnEveryPage = true;
        ASPxPivotGridExporter1.OptionsPrint.PrintFilterHeaders = DefaultBoolean.True;
        ASPxPivotGridExporter1.OptionsPrint.PrintColumnHeaders = DefaultBoolean.True;
        ASPxPivotGridExporter1.OptionsPrint.PrintRowHeaders = DefaultBoolean.True;
        ASPxPivotGridExporter1.OptionsPrint.PrintDataHeaders = DefaultBoolean.True;
        string fileName = string.Empty;
        dblib.cSYS_PROCDAT procData = mainFunc.GetProcText(mainFunc.ISDBNULLT(Request.QueryString["Sel"]));
        if (procData.PROC_TEXT.Length > 0)
        {
            fileName = procData.PROC_TEXT;
        }
        ASPxPivotGridExporter1.ExportXlsToResponse(fileName, saveAs);
    }

    /// <summary>
    /// Uses the same range checks as the query. The workbook then always covers the whole month of
    /// the start date, whatever days were selected.
    /// </summary>
    protected void btnEXPORT_Click(object sender, EventArgs e)
    {
        DateTime beginDate = Convert.ToDateTime(deBEGDT.Text);
        DateTime endDate = Convert.ToDateTime(deENDDT.Text);
        int days = (endDate - beginDate).Days;
        if (days < 0)
        {
            deENDDT.Date = deBEGDT.Date;
            showAlert("查詢區間 日期迄天 不可小於 日期起天");
            return;
        }
        string beginMonth = beginDate.ToString("yyyyMM");
        string endMonth = endDate.ToString("yyyyMM");
        if (beginMonth != endMonth)
        {
            deBEGDT.Date = DateTime.Now.AddDays(-DateTime.Now.Day + 1);
            deENDDT.Date = DateTime.Now.AddMonths(1).AddDays(-DateTime.Now.AddMonths(1).Day);
            showAlert("查詢區間 日期不可跨月");
            return;
        }

        DateTime selectedDate = Convert.ToDateTime(deBEGDT.Text);
        // Widens the range to the full month of the start date, using the same day arithmetic as
        // the page-load defaults.
        beginDate = selectedDate.AddDays(-selectedDate.Day + 1);
        endDate = selectedDate.AddMonths(1).AddDays(-selectedDate.AddMonths(1).Day);

        List<cOLAP_RPT3_export> rows = new List<cOLAP_RPT3_export>();
        SqlDataSource3.SelectParameters.Clear();
        SqlDataSource3.SelectParameters.Add("BEGDT", beginDate.ToString("yyyy-MM-dd"));
        SqlDataSource3.SelectParameters.Add("ENDDT", endDate.ToString("yyyy-MM-dd"));
        string storeNo = cbNO_STORE.Text;
        string[] storeParts = storeNo.Split(';');
        storeNo = storeParts[0].Trim();
        // The combo text must contain ";" or this index throws; the name goes on the cover sheet
        // and into the file name.
        string storeName = storeParts[1].Trim();
        // Takes "yyyy-MM" from the start of the date text and removes the dash to get yyyyMM for
        // the file name.
        string yearMonth = deBEGDT.Text.Substring(0, 7).Replace("-", "");
        SqlDataSource3.SelectParameters.Add("STORE_NO", storeNo);
        DataView view = (DataView)SqlDataSource3.Select(DataSourceSelectArguments.Empty);
        DataTable table = view.ToTable();

        foreach (DataRow dataRow in table.Rows)
        {
            cOLAP_RPT3_export item = new cOLAP_RPT3_export();
            // Copies columns into the row object by name. Amount columns must hold integer text,
            // because int.Parse throws on a null value or a decimal.
            foreach (DataColumn column in table.Columns)
            {
                if (column.ColumnName == "sys_date")
                {
                    item.sys_date = Convert.ToDateTime(dataRow[column].ToString());
                }
                if (column.ColumnName == "f1")
                {
                    item.f1 = dataRow[column].ToString();
                }
                if (column.ColumnName == "amt1")
                {
                    item.amt1 = int.Parse(dataRow[column].ToString());
                }
                if (column.ColumnName == "f2")
                {
                    item.f2 = dataRow[column].ToString();
                }
                if (column.ColumnName == "amt2")
                {
                    item.amt2 = int.Parse(dataRow[column].ToString());
                }
                if (column.ColumnName == "f3")
                {
                    item.f3 = dataRow[column].ToString();
                }
                if (column.ColumnName == "amt3")
                {
                    item.amt3 = int.Parse(dataRow[column].ToString());
                }
                if (column.ColumnName == "f4")
                {
                    item.f4 = dataRow[column].ToString();
                }
                if (column.ColumnName == "amt4")
                {
                    item.amt4 = int.Parse(dataRow[column].ToString());
                }
                if (column.ColumnName == "f5")
                {
                    item.f5 = dataRow[column].ToString();
                }
                if (column.ColumnName == "amt5")
                {
                    item.amt5 = int.Parse(dataRow[column].ToString());
                }
            }
            rows.Add(item);
        }

        // With no data, the alert shows the queried range as "start;end" and nothing is
        // downloaded.
        if (rows.Count == 0)
        {
            showAlert(string.Format("{0};{1}", beginDate.ToString("yyyy-MM-dd"), endDate.ToString("yyyy-MM-dd")));
            return;
        }

        string templatePath = Server.MapPath("./downloadstuff/template/exportSample.xlsx");
        FileStream templateStream = new FileStream(templatePath, FileMode.Open, FileAccess.Read);
        IWorkbook workbook = new XSSFWorkbook(templateStream);
        ISheet detailSheet = workbook.GetSheetAt(1);
        // Makes Excel recalculate the template's formulas when it opens the filled workbook.
        detailSheet.ForceFormulaRecalculation = true;

        int total1 = 0;
        int total2 = 0;
        int total3 = 0;
        int total4 = 0;
        int total5 = 0;
        // Data rows start at row index 3, one per result row. Amounts are written as text with
        // group separators, so 1234567 becomes "1,234,567", and columns 3, 6, 9, 12 and 19 hold
        // amt1 to amt5. The template must already contain these rows and cells, because GetRow and
        // GetCell return null for missing ones.
        for (int i = 0; i < rows.Count; i++)
        {
            cOLAP_RPT3_export item = rows[i];
            total1 += item.amt1;
            total2 += item.amt2;
            total3 += item.amt3;
            total4 += item.amt4;
            total5 += item.amt5;
            detailSheet.GetRow(i + 3).GetCell(0).SetCellValue(item.sys_date);
            detailSheet.GetRow(i + 3).GetCell(3).SetCellValue(string.Format("{0:N0}", item.amt1));
            detailSheet.GetRow(i + 3).GetCell(6).SetCellValue(string.Format("{0:N0}", item.amt2));
            detailSheet.GetRow(i + 3).GetCell(9).SetCellValue(string.Format("{0:N0}", item.amt3));
            detailSheet.GetRow(i + 3).GetCell(12).SetCellValue(string.Format("{0:N0}", item.amt4));
            detailSheet.GetRow(i + 3).GetCell(19).SetCellValue(string.Format("{0:N0}", item.amt5));
        }

        // Rows 3 to 33 give room for 31 days. Any row whose date cell is still empty gets "0" in
        // each amount column.
        for (int rowIndex = 3; rowIndex < 34; rowIndex++)
        {
            ICell dateCell = detailSheet.GetRow(rowIndex).GetCell(0);
            if (dateCell.ToString().Length == 0)
            {
                IRow row = detailSheet.GetRow(rowIndex);
                if (row != null)
                {
                    row.GetCell(3).SetCellValue(string.Format("{0:N0}", 0));
                    row.GetCell(6).SetCellValue(string.Format("{0:N0}", 0));
                    row.GetCell(9).SetCellValue(string.Format("{0:N0}", 0));
                    row.GetCell(12).SetCellValue(string.Format("{0:N0}", 0));
                    row.GetCell(19).SetCellValue(string.Format("{0:N0}", 0));
                }
            }
        }

        // Row 34 holds the month totals summed in the loop above.
        detailSheet.GetRow(34).GetCell(3).SetCellValue(string.Format("{0:N0}", total1));
        detailSheet.GetRow(34).GetCell(6).SetCellValue(string.Format("{0:N0}", total2));
        detailSheet.GetRow(34).GetCell(9).SetCellValue(string.Format("{0:N0}", total3));
        detailSheet.GetRow(34).GetCell(12).SetCellValue(string.Format("{0:N0}", total4));
        detailSheet.GetRow(34).GetCell(19).SetCellValue(string.Format("{0:N0}", total5));

        // The cover sheet receives the month's last day, the store name and the store code.
        ISheet coverSheet = workbook.GetSheetAt(0);
        coverSheet.GetRow(10).GetCell(10).SetCellValue(endDate);
        coverSheet.GetRow(13).GetCell(10).SetCellValue(storeName);
        coverSheet.GetRow(16).GetCell(10).SetCellValue(storeNo);

        string fileName = string.Format("{0}_{1}_{2}_門市銷售財務報表(OLAP).xlsx", storeNo, storeName, yearMonth);
        // The file name is URL-encoded as UTF-8 so non-ASCII characters survive in the header.
        Response.AddHeader("Content-Disposition", "attachment;filename=" + HttpUtility.UrlEncode(fileName, System.Text.Encoding.UTF8));
        workbook.Write(Response.OutputStream);
        // Ends the response so no page markup is appended after the workbook bytes.
        Response.End();
    }

    protected void SqlDataSource2_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
    {
        // Allows the grid's query up to 600 seconds before the command times out.
        e.Command.CommandTimeout = 600;
    }

    protected void SqlDataSource2_Selected(object sender, SqlDataSourceStatusEventArgs e)
    {
    }

    /// <summary>
    /// Runs after each grid callback, such as dragging a field, and stores the current areas and
    /// area indexes for this user and page.
    /// </summary>
    protected void ASPxPivotGrid1_AfterPerformCallback(object sender, EventArgs e)
    {
        mainlib.mainfunc mainFunc = new mainlib.mainfunc();
        ASPxPivotGrid pivotGrid = this.FindControl<ASPxPivotGrid>("ASPxPivotGrid1");
        if (pivotGrid != null)
        {
            dblib.WcfOLAPLOG olapLog = new dblib.WcfOLAPLOG();
            olapLog.Type = "w";
            olapLog.LoginUserId = Session["LoginUserId"].ToString();
            olapLog.Sel = Path.GetFileNameWithoutExtension(Request.QueryString["Sel"]);
            olapLog.Area = getPivotGridFieldsArea(pivotGrid);
            olapLog.AreaIndex = getPivotGridFieldsAreaIndex(pivotGrid);
            mainFunc.rwOLAPLOG(olapLog);
        }
    }

    /// <summary>
    /// Sends a request with type "d" and an empty layout for this user and page, then leaves for
    /// the main page, so the next visit starts without a saved layout.
    /// </summary>
    protected void reloadOLAP_Click(object sender, EventArgs e)
    {
        mainlib.mainfunc mainFunc = new mainlib.mainfunc();
        dblib.WcfOLAPLOG olapLog = new dblib.WcfOLAPLOG();
        olapLog.Type = "d";
        olapLog.LoginUserId = Session["LoginUserId"].ToString();
        olapLog.Sel = Path.GetFileNameWithoutExtension(Request.QueryString["Sel"]);
        olapLog.Area = "";
        olapLog.AreaIndex = "";
        mainFunc.rwOLAPLOG(olapLog);
        Response.Redirect("MainPage.aspx?Sel=OLAP");
    }

    /// <summary>
    /// Holds one row of the export query; the amounts are summed into the sheet's total row.
    /// </summary>
    public class cOLAP_RPT3_export
    {
        public DateTime sys_date { get; set; }
        public string f1 { get; set; }
        public int amt1 { get; set; }
        public string f2 { get; set; }
        public int amt2 { get; set; }
        public string f3 { get; set; }
        public int amt3 { get; set; }
        public string f4 { get; set; }
        public int amt4 { get; set; }
        public string f5 { get; set; }
        public int amt5 { get; set; }
    }
}

/*
 * Drives OLAP_RPT3.aspx through Browser on the running site and checks its options, date fields,
 * pivot table HTML, redirects, alerts and exported workbook. Expected dates come from today: First
 * is this month's 1st, Last its final day and Day(n) the date n days after First, so the tests
 * hold in any month. Each test signs in afresh as store1, hq or guest.
 */
using System.Net;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

// The jobs of OLAP_RPT3.aspx on the running site, over db/sample.sql (sales on this month's days 1 to 3).
public class ReportTests
{
    static readonly DateTime First = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
    static readonly DateTime Last = First.AddMonths(1).AddDays(-1);

    static string Day(int day)
    {
        return First.AddDays(day).ToString("yyyy-MM-dd");
    }

    [Fact]
    public async Task OpenListsTheUsersStoresAndThisMonthsSales()
    {
        Browser store = await Browser.Open("store1");
        Assert.Equal(new[] { "001;台北店" }, Regex.Matches(store.Html, "<option[^>]*>([^<]*)<").Select(m => m.Groups[1].Value));
        Assert.Equal(Day(0), store.Fields()["deBEGDT"]);
        Assert.Equal(Last.ToString("yyyy-MM-dd"), store.Fields()["deENDDT"]);

        Browser headOffice = await Browser.Open("hq");
        Assert.Equal(new[] { "001;台北店", "002;台中店" }, Regex.Matches(headOffice.Html, "<option[^>]*>([^<]*)<").Select(m => m.Groups[1].Value));
        // Six cells are two column keys times three data fields; in every expected group the third
        // value is the first minus the second, e.g. 100 - 90 = 10.
        Assert.Contains($"<tr><th>{Day(0)}</th><td>100</td><td>90</td><td>10</td><td>50</td><td>45</td><td>5</td></tr>", headOffice.Html);

        Browser guest = await Browser.Open("guest");
        // Browser doesn't follow redirects, so the guest's 302 and its Location can be checked
        // directly.
        Assert.Equal(HttpStatusCode.Found, guest.Response.StatusCode);
        Assert.EndsWith("MainPage.aspx?Sel=OLAP_RPT3", guest.Response.Headers.Location.ToString());
    }

    [Fact]
    public async Task QueryShowsTheChosenStoresSumsAndRefusesWrongDates()
    {
        Browser browser = await Browser.Open("hq");
        // Post starts from the fields of the page just returned, so a later post keeps the dates
        // Day(1) to Day(2) unless it sets them itself.
        await browser.Post(("cbNO_STORE", "001;台北店"), ("deBEGDT", Day(1)), ("deENDDT", Day(2)), ("btnQUERY", "查詢"));
        // The first column key has no sales on Day(2), so its cells read 0, the sum over no rows.
        Assert.Contains($"<tr><th>{Day(1)}</th><td>500</td><td>450</td><td>50</td><td>70</td><td>63</td><td>7</td></tr>"
            + $"<tr><th>{Day(2)}</th><td>0</td><td>0</td><td>0</td><td>400</td><td>360</td><td>40</td></tr></table>", browser.Html);
        Assert.DoesNotContain($"<th>{Day(0)}</th>", browser.Html);
        await browser.Post(("cbNO_STORE", "002;台中店"), ("btnQUERY", "查詢"));
        // Only the column key B has sales for store 002 in the range, so the header row ends with
        // its 稅額 field and the row has three cells.
        Assert.Contains($"<th>B 稅額</th></tr><tr><th>{Day(1)}</th><td>2000</td><td>1800</td><td>200</td></tr></table>", browser.Html);

        await browser.Post(("deBEGDT", Day(2)), ("deENDDT", Day(1)), ("btnQUERY", "查詢"));
        Assert.Contains("alert('查詢區間 日期迄天 不可小於 日期起天');", browser.Html);
        Assert.Equal(Day(2), browser.Fields()["deENDDT"]);

        // The begin date is the last day of the previous month, so the range spans two months; the
        // page answers with the alert and puts the begin date back to the 1st.
        await browser.Post(("deBEGDT", First.AddDays(-1).ToString("yyyy-MM-dd")), ("btnQUERY", "查詢"));
        Assert.Contains("alert('查詢區間 日期不可跨月');", browser.Html);
        Assert.Equal(Day(0), browser.Fields()["deBEGDT"]);
    }

    [Fact]
    public async Task ExportFillsTheTemplateWithTheStoresMonth()
    {
        Browser browser = await Browser.Open("store1");
        await browser.Post(("deBEGDT", Day(1)), ("deENDDT", Day(2)), ("btnEXPORT", "匯出財務報表"));
        string disposition = browser.Response.Content.Headers.GetValues("Content-Disposition").Single();
        // The header is URL-encoded, so it is decoded before the comparison; the file name joins
        // the store code, the store name and the month as yyyyMM.
        Assert.Equal($"attachment;filename=001_台北店_{First:yyyyMM}_門市銷售財務報表(OLAP).xlsx", WebUtility.UrlDecode(disposition));
        IWorkbook workbook = new XSSFWorkbook(await browser.Response.Content.ReadAsStreamAsync());
        ISheet detail = workbook.GetSheetAt(1);
        int[] columns = { 3, 6, 9, 12, 19 };
        string[][] expected =
        {
            new[] { "1,500", "1,000", "400", "100", "0" },
            new[] { "2,500", "1,500", "800", "200", "50" },
            new[] { "1,800", "1,200", "500", "100", "30" },
            new[] { "0", "0", "0", "0", "0" },
            new[] { "5,800", "3,700", "1,700", "400", "80" },
        };
        // Rows 3 to 5 hold days 1 to 3 (row 5's date is First plus 2 days), row 6 holds day 4 with
        // no sales, and row 34 holds each column's total, e.g. 1,500 + 2,500 + 1,800 + 0 = 5,800;
        // day 1 is counted although the posted range starts on Day(1).
        int[] rows = { 3, 4, 5, 6, 34 };
        for (int i = 0; i < rows.Length; i++)
        {
            Assert.Equal(expected[i], columns.Select(c => detail.GetRow(rows[i]).GetCell(c).StringCellValue));
        }
        Assert.Equal(First.AddDays(2), detail.GetRow(5).GetCell(0).DateCellValue);
        Assert.Equal("", detail.GetRow(6).GetCell(0).ToString());
        ISheet cover = workbook.GetSheetAt(0);
        Assert.Equal(Last, cover.GetRow(10).GetCell(10).DateCellValue);
        Assert.Equal("台北店", cover.GetRow(13).GetCell(10).StringCellValue);
        Assert.Equal("001", cover.GetRow(16).GetCell(10).StringCellValue);

        DateTime lastMonth = First.AddMonths(-1);
        browser = await Browser.Open("store1");
        await browser.Post(("deBEGDT", lastMonth.ToString("yyyy-MM-dd")), ("deENDDT", lastMonth.AddDays(1).ToString("yyyy-MM-dd")), ("btnEXPORT", "匯出財務報表"));
        // A range in last month is refused with an alert naming that month's first and last days,
        // and no file is sent.
        Assert.Contains($"alert('{lastMonth:yyyy-MM-dd};{First.AddDays(-1):yyyy-MM-dd}');", browser.Html);
        Assert.False(browser.Response.Content.Headers.Contains("Content-Disposition"));
    }

    [Fact]
    public async Task MovedFieldStaysInItsNewAreaOnTheNextOpen()
    {
        Browser browser = await Browser.Open("store1");
        // These are the two values that a grid's area link posts, so this moves fieldsysweek to
        // ColumnArea as a click would.
        await browser.Post(("__EVENTTARGET", "ASPxPivotGrid1"), ("__EVENTARGUMENT", "fieldsysweek:ColumnArea"));
        await browser.Get("OLAP_RPT3.aspx?Sel=OLAP_RPT3");
        Assert.Equal("ColumnArea", browser.AreaOf("fieldsysweek"));
        Assert.True(browser.Html.IndexOf("id=\"fieldcomcode\"") < browser.Html.IndexOf("id=\"fieldsysweek\""));
    }

    [Fact]
    public async Task ResetDeletesTheSavedLayout()
    {
        Browser browser = await Browser.Open("store1");
        await browser.Post(("__EVENTTARGET", "ASPxPivotGrid1"), ("__EVENTARGUMENT", "fieldsysdate:FilterArea"));
        Assert.Equal("FilterArea", browser.AreaOf("fieldsysdate"));
        await browser.Post(("reloadOLAP", "重設OLAP"));
        // The reset answers with a redirect instead of a page, so the layout is checked by opening
        // the report again.
        Assert.EndsWith("MainPage.aspx?Sel=OLAP", browser.Response.Headers.Location.ToString());
        await browser.Get("OLAP_RPT3.aspx?Sel=OLAP_RPT3");
        Assert.Equal("RowArea", browser.AreaOf("fieldsysdate"));
    }
}

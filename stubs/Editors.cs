// Stand-in for the DevExpress ASP.NET editors and containers (no registry serves DevExpress):
// each is the Web Forms control that already does the work, with only the members OLAP_RPT3 uses.
using System;
using System.Collections;
using System.Data;
using System.Web.UI.WebControls;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.Web.ASPxEditors
{
    // A drop-down list whose items read TextFormatString over each bound row's columns, e.g. "001;台北店".
    public class ASPxComboBox : DropDownList
    {
        public string TextFormatString { get; set; }

        protected override void PerformDataBinding(IEnumerable dataSource)
        {
            Items.Clear();
            foreach (DataRowView row in dataSource)
            {
                Items.Add(string.Format(TextFormatString, row.Row.ItemArray));
            }
            base.PerformDataBinding(null);
        }
    }

    // A text box whose Date reads and writes Text as yyyy-MM-dd.
    public class ASPxDateEdit : TextBox
    {
        public DateTime Date
        {
            get { return Convert.ToDateTime(Text); }
            set { Text = value.ToString("yyyy-MM-dd"); }
        }
    }

    public class ASPxButton : Button { }

    public class ASPxLabel : Label { }
}

namespace DevExpress.Web.ASPxPanel
{
    public class ASPxPanel : Panel { }
}

namespace DevExpress.Web.ASPxTabControl
{
    public class ASPxPageControl : Panel { }
}

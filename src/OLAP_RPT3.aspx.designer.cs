#pragma warning disable 1591

    /// <summary>
    /// OLAP_RPT3 類別。
    /// </summary>
    /// <remarks>
    /// 自動產生的欄位。
    /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
    /// </remarks>
    public partial class OLAP_RPT3 {
        
        /// <summary>
        /// Profile 屬性。
        /// </summary>
        /// <remarks>
        /// 自動產生的屬性。
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 屬性。
        /// </summary>
        /// <remarks>
        /// 自動產生的屬性。
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// cbNO_STORE 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxEditors.ASPxComboBox cbNO_STORE;
        
        /// <summary>
        /// deBEGDT 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit deBEGDT;
        
        /// <summary>
        /// deENDDT 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxEditors.ASPxDateEdit deENDDT;
        
        /// <summary>
        /// btnQUERY 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btnQUERY;
        
        /// <summary>
        /// btnEXPORT 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxEditors.ASPxButton btnEXPORT;
        
        /// <summary>
        /// reloadOLAP 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button reloadOLAP;
        
        /// <summary>
        /// Panel3 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel Panel3;
        
        /// <summary>
        /// fieldsysdate 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldsysdate;
        
        /// <summary>
        /// fieldfmemo 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldfmemo;
        
        /// <summary>
        /// fieldAMOUNT2 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldAMOUNT2;
        
        /// <summary>
        /// fieldAMOUNT1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldAMOUNT1;
        
        /// <summary>
        /// fieldsysmonth 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldsysmonth;
        
        /// <summary>
        /// fieldsysweek 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldsysweek;
        
        /// <summary>
        /// fieldcomcode 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldcomcode;
        
        /// <summary>
        /// fieldAMOUNT31 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.PivotGridField fieldAMOUNT31;
        
        /// <summary>
        /// ASPxPivotGrid1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.ASPxPivotGrid ASPxPivotGrid1;
        
        /// <summary>
        /// ASPxLabel1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxEditors.ASPxLabel ASPxLabel1;
        
        /// <summary>
        /// ASPxPanel1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPanel.ASPxPanel ASPxPanel1;
        
        /// <summary>
        /// SqlDataSource2 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource2;
        
        /// <summary>
        /// SqlDataSource3 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource3;
        
        /// <summary>
        /// ASPxPivotGridExporter1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxPivotGrid.Export.ASPxPivotGridExporter ASPxPivotGridExporter1;
        
        /// <summary>
        /// edsPOS_storedat 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::System.Web.UI.WebControls.EntityDataSource edsPOS_storedat;
        
        /// <summary>
        /// ASPxPageControl1 控制項。
        /// </summary>
        /// <remarks>
        /// 自動產生的欄位。
        /// 若要變更，請將宣告從設計工具檔案移至程式碼後置檔案。
        /// </remarks>
        protected global::DevExpress.Web.ASPxTabControl.ASPxPageControl ASPxPageControl1;
    }

#pragma warning restore 1591

// Stand-in for System.Web.UI.WebControls.EntityDataSource (System.Web.Entity, which Mono lacks):
// selects "SELECT * FROM <EntitySetName> AS it [WHERE <Where>]" over the connection string that
// ConnectionString names ("name=ConnectionString").
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Web.UI;

namespace System.Web.UI.WebControls
{
    public class EntityDataSource : DataSourceControl
    {
        public string ConnectionString { get; set; }
        public string EntitySetName { get; set; }
        public string Where { get; set; }

        protected override DataSourceView GetView(string viewName)
        {
            return new EntityDataSourceView(this);
        }

        private class EntityDataSourceView : DataSourceView
        {
            private readonly EntityDataSource owner;

            public EntityDataSourceView(EntityDataSource owner) : base(owner, "DefaultView")
            {
                this.owner = owner;
            }

            /// <summary>
            /// The select arguments are ignored here, so sorting and paging asked for by a bound
            /// control don't apply, unlike the real EntityDataSource; also, Where runs as the
            /// provider's own SQL, not as Entity SQL.
            /// </summary>
            protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
            {
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[owner.ConnectionString.Replace("name=", "")];
                DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
                using (DbConnection connection = factory.CreateConnection())
                {
                    connection.ConnectionString = settings.ConnectionString;
                    DbCommand command = connection.CreateCommand();
                    command.CommandText = "SELECT * FROM " + owner.EntitySetName + " AS it";
                    if (!string.IsNullOrEmpty(owner.Where))
                    {
                        command.CommandText += " WHERE " + owner.Where;
                    }
                    DbDataAdapter adapter = factory.CreateDataAdapter();
                    adapter.SelectCommand = command;
                    DataTable table = new DataTable();
                    adapter.Fill(table);
                    return table.DefaultView;
                }
            }
        }
    }
}

/*
 * Reads and writes the back office's user, menu, procedure and OLAP layout rows, each public
 * method running one parameterized statement through Scalar. Scalar reads the ConnectionString
 * entry on every call, opens a new connection from the provider that entry names, binds the
 * arguments in order and returns the first column of the first row. ISDBNULLT then turns that
 * value into a string. rwOLAPLOG saves a layout by first deleting the user's row for the report,
 * so repeated writes replace the row rather than add to it.
 */
using System;
using System.Configuration;
using System.Data.Common;

namespace mainlib
{
    // The back office's shared functions, over the one connection string of web.config.
    public class mainfunc
    {
        private object Scalar(string sql, params object[] values)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["ConnectionString"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            using (DbConnection connection = factory.CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql;
                // Parameters are named by position, so @p0 is the first value and @p1 the second;
                // the placeholders in the SQL must follow the order of the arguments.
                for (int i = 0; i < values.Length; i++)
                {
                    DbParameter parameter = command.CreateParameter();
                    parameter.ParameterName = "@p" + i;
                    parameter.Value = values[i];
                    command.Parameters.Add(parameter);
                }
                return command.ExecuteScalar();
            }
        }

        public string ISDBNULLT(object value)
        {
            // An absent row (null from ExecuteScalar) and a NULL column both come back as "", so
            // callers can't tell them apart.
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public int CheckUserMenu(string userId, string sel)
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM SYS_USERMENU WHERE USER_ID = @p0 AND PROC_ID = @p1", userId, sel));
        }

        public string GetUserNO_STORE(string userId)
        {
            return ISDBNULLT(Scalar("SELECT NO_STORE FROM SYS_USERDAT WHERE USER_ID = @p0", userId));
        }

        public string GetUserNO_STORE_HQ(string userId)
        {
            return ISDBNULLT(Scalar("SELECT NO_STORE_HQ FROM SYS_USERDAT WHERE USER_ID = @p0", userId));
        }

        public dblib.cSYS_PROCDAT GetProcText(string sel)
        {
            dblib.cSYS_PROCDAT procData = new dblib.cSYS_PROCDAT();
            procData.PROC_TEXT = ISDBNULLT(Scalar("SELECT PROC_TEXT FROM SYS_PROCDAT WHERE PROC_ID = @p0", sel));
            return procData;
        }

        // "r" reads AREA***AREAINDEX of (user, sel), "w" replaces that row, "d" deletes it.
        public string rwOLAPLOG(dblib.WcfOLAPLOG log)
        {
            if (log.Type == "r")
            {
                return ISDBNULLT(Scalar("SELECT AREA || '***' || AREAINDEX FROM OLAPLOG WHERE USER_ID = @p0 AND SEL = @p1", log.LoginUserId, log.Sel));
            }
            // Every type but "r" reaches this delete, so "d" and any unknown type only delete, and
            // "w" inserts after it.
            Scalar("DELETE FROM OLAPLOG WHERE USER_ID = @p0 AND SEL = @p1", log.LoginUserId, log.Sel);
            if (log.Type == "w")
            {
                Scalar("INSERT INTO OLAPLOG (USER_ID, SEL, AREA, AREAINDEX) VALUES (@p0, @p1, @p2, @p3)", log.LoginUserId, log.Sel, log.Area, log.AreaIndex);
            }
            return "";
        }
    }
}

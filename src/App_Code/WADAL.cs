/*
 * Reads user and transaction rows from a SQLite database over ODBC, each method passing SQL text
 * to the shared static Query, which fills a new DataSet.
 */
using System.Data;
using System.Data.Odbc;

namespace QuasaLia.WADAL.Users
{
    public class User
    {
        public QuasaLia.WAModel.Users.User GetModel(int userId)
        {
            // Throws if no user row matches, since Rows[0] is read without a check.
            return new QuasaLia.WAModel.Users.User { UserID = (int)Query("SELECT UserID FROM users WHERE UserID=?", userId).Tables[0].Rows[0][0] };
        }

        public DataSet GetList(string strWhere)
        {
            return Query("SELECT * FROM users WHERE " + strWhere);
        }

        public static DataSet Query(string sql, params object[] values)
        {
            OdbcDataAdapter adapter = new OdbcDataAdapter(sql, "Driver=SQLite3;Database=App_Data/WA.db");
            foreach (object value in values)
            {
                // ODBC binds ? marks by position, so values must come in the order of the ? marks.
                adapter.SelectCommand.Parameters.AddWithValue("", value);
            }
            DataSet ds = new DataSet();
            adapter.Fill(ds);
            return ds;
        }
    }

    public class UserTransaction
    {
        public DataSet GetList(string strWhere, string orderBy)
        {
            return User.Query("SELECT * FROM UserTransaction WHERE " + strWhere + " ORDER BY " + orderBy);
        }
    }
}

/*
 * Turns SQLite result codes into exceptions whose message holds the code and, when a connection is
 * passed, that connection's error text read through SQLitePCL.raw.
 */
using System;

namespace MobileClient.SQLite.PortableRaw
{
    public class SQLiteException : Exception
    {
        public SQLiteException()
        {
            this.GetBaseException();
        }
        
        public SQLiteException(string message)
            : base(message)
        {
        }

        public SQLiteException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public static SQLiteException FromResultCode(int rc)
        {
            // Without a connection the message holds only the code.
            return SQLiteException.FromResultCode(rc, null);
        }

        public static SQLiteException FromResultCode(int rc, SQLitePCL.sqlite3 db)
        {
            string message;
            // A connection adds its error message in parentheses after the code; without one, rc 5
            // yields just "SQLite error: 5".
            if (db != null)
                message = string.Format("SQLite error: {0} ({1})", rc, SQLitePCL.raw.sqlite3_errmsg(db).utf8_to_string());
            else
                message = string.Format("SQLite error: {0}", rc);
            return new SQLiteException(message);
        }
    }
}

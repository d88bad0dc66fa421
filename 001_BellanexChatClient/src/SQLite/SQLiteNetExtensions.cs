using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using SQLite;

namespace Bellanex.ChatClient.SQLite
{
    public static class SQLiteNetExtensions
    {
        // Probably technically SQLite-Net extensions

        /// <summary>
        /// Gets database version
        /// </summary>
        public static int GetUserVersion(this SQLiteConnection database)
        {
            return database.ExecuteScalar<int>("PRAGMA user_version;");
        }

        public static void SetUserVersion(this SQLiteConnection database, int version)
        {
            database.Execute(string.Format("PRAGMA user_version = {0};", version));
        }

        public static void IgnoreForeignKeys(this SQLiteConnection database)
        {
            database.Execute("PRAGMA foreign_keys = 0;");
        }

        public static void RestoreForeignKeys(this SQLiteConnection database)
        {
            database.Execute("PRAGMA foreign_keys = 1;");
        }

        /// <summary>
        /// Doubles the quote character so a name is safe inside that kind of quotes. A null name
        /// becomes an empty string.
        /// </summary>
        private static string EscapeName(string name, char quote)
        {
            var q = quote.ToString();
            return (name ?? string.Empty).Replace(q, q + q);
        }

        public static void RenameTable(this SQLiteConnection database, string oldTableName, string newTableName)
        {
            database.Execute("ALTER TABLE '" + EscapeName(oldTableName, '\'') + "' RENAME TO '" + EscapeName(newTableName, '\'') + "';");
        }

        /// <summary>
        /// Copies the listed columns by name into the same columns of the target, for example after
        /// a table is rebuilt during a migration. Both tables must have all the listed columns.
        /// </summary>
        public static void CopyTable(this SQLiteConnection database, string sourceTableName, string targetTableName, params string[] columnNames)
        {
            var sql = new StringBuilder("INSERT INTO ");
            sql.Append("'" + EscapeName(targetTableName, '\'') + "' (");
            var columnNamesString = string.Join(", ", columnNames.Select(name => "\"" + EscapeName(name, '"') + "\""));
            sql.Append(columnNamesString);
            sql.Append(") SELECT ");
            sql.Append(columnNamesString);
            sql.Append(" FROM '" + EscapeName(sourceTableName, '\'') + "';");
            database.Execute(sql.ToString());
        }

        public static void DropTable(this SQLiteConnection database, string tableName)
        {
            database.Execute("DROP TABLE IF EXISTS '" + EscapeName(tableName, '\'') + "';");
        }

        /// <summary>
        /// Deletes the rows that match the predicate. With SQLite-Net you need to either extract all the
        /// items first and then operate on that list, or run raw SQL queries
        /// </summary>
        /// <param name="database">Database.</param>
        /// <param name="predicate">The deletion predicate.</param>
        /// <typeparam name="T">The database type.</typeparam>
        public static int Delete<T>(this SQLiteConnection database, Expression<Func<T, bool>> predicate)
            where T : new()
        {
            return database.Table<T>().Where(predicate).Delete();
        }

        /// <summary>
        /// Performs “insert or replace” on a table, i.e. inserts the values into
        /// the table and replaces existing rows when there’s a conflict.
        /// </summary>
        /// <returns>The number of affected rows.</returns>
        /// <param name="database">Database.</param>
        /// <param name="source">Source rows to insert, on conflict will replace on a per-item basis.</param>
        /// <typeparam name="T">Source type.</typeparam>
        public static int InsertOrReplaceAll<T>(this SQLiteConnection database, IEnumerable<T> source, bool runInTransaction = true)
        {
            var count = 0;
            if (runInTransaction)
            {
                database.RunInTransaction(() =>
                {
                    count += source.Sum(item => database.InsertOrReplace(item));
                });
            }
            else
            {
                count += source.Sum(item => database.InsertOrReplace(item));
            }
            return count;
        }
    }
}

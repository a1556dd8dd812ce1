using System;
using System.Collections.Generic;
using System.Linq;

namespace Zennelia.QuickTicket.Broker.Data
{
    /// <summary>
    /// Dynamically build SQL statements.
    /// </summary>
    public class SqlQueryBuilder
    {
        private string _table;
        private List<string> _selectColumns = new List<string>();
        private List<string> _whereConditions = new List<string>();

        /// <summary>
        /// Create a new instance of <see cref="SqlQueryBuilder"/>.
        /// </summary>
        /// <param name="table">Table name</param>
        public SqlQueryBuilder(string table)
        {
            if (string.IsNullOrEmpty(table))
            {
                throw new ArgumentException("Table name cannot be null or empty.", "table");
            }

            this._table = table;
        }

        /// <summary>
        /// Gets the table name
        /// </summary>
        public string Table
        {
            get { return this._table; }
        }

        /// <summary>
        /// Adds a column to the column collection.
        /// </summary>
        public void AddColumn(string columnName)
        {
            this._selectColumns.Add(columnName);
        }

        /// <summary>
        /// Adds a condition to the condition collection
        /// </summary>
        public void AddCondition(string condition)
        {
            this._whereConditions.Add(condition);
        }

        public override string ToString()
        {
            // A SELECT with no column list is invalid, so building the text fails early instead.
            if (this._selectColumns.Count == 0)
            {
                throw new ArgumentException("No columns specified. Use AddColumn to add one or more columns to the query.");
            }

            string columns = string.Join(", ", this._selectColumns.ToArray());
            // Conditions are always joined with AND; an OR has to be written inside a single
            // condition.
            string conditions = string.Join(" AND ", this._whereConditions.ToArray());

            // With no conditions the WHERE keyword is omitted, leaving only trailing spaces.
            // Columns, table and conditions are inserted verbatim, so callers supply finished SQL
            // fragments.
            string sql = string.Format("SELECT {0} FROM {1} {2} {3}", columns, _table, this._whereConditions.Count > 0 ? "WHERE" : "", conditions);
            return sql;
        }
    }
}

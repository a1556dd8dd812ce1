// Stand-in for the Informant records system (the COM host): the database it keeps its records in.
// The connection string is the INFORMANT_DB environment variable, by default the MariaDB database
// "informant" on this machine (see stubs/informant.sql and the README).
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using MySqlConnector;

namespace InformantHost
{
    public static class Database
    {
        public static string ConnectionString
        {
            get
            {
                return Environment.GetEnvironmentVariable("INFORMANT_DB")
                    ?? "Server=127.0.0.1;Database=informant;User ID=informant;Password=informant";
            }
        }

        /// <summary>Runs SQL with ? placeholders filled in order; returns the rows changed.</summary>
        public static int Execute(string sql, params object[] parameters)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, parameters))
                return command.ExecuteNonQuery();
        }

        /// <summary>Runs an INSERT and returns the key the database gave the new row.</summary>
        public static long Insert(string sql, params object[] parameters)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, parameters))
            {
                command.ExecuteNonQuery();
                return command.LastInsertedId;
            }
        }

        /// <summary>The first column of the first row, or DBNull where there is none.</summary>
        public static object Scalar(string sql, params object[] parameters)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, parameters))
                return command.ExecuteScalar() ?? DBNull.Value;
        }

        public static List<Dictionary<string, object>> Rows(string sql, params object[] parameters)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var connection = Open())
            using (var command = Command(connection, sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.GetValue(i);
                    rows.Add(row);
                }
            }
            return rows;
        }

        /// <summary>
        /// The rows as an XML document: one element a row under the root, one child element a
        /// column holding its text; a null column is an empty element.
        /// </summary>
        public static MSXML2.IXMLDOMDocument2 RowsAsXml(string sql, params object[] parameters)
        {
            var xml = new StringBuilder("<rows>");
            foreach (var row in Rows(sql, parameters))
            {
                xml.Append("<row>");
                foreach (var column in row)
                {
                    string text = column.Value is DateTime ? ((DateTime)column.Value).ToString("s") : Convert.ToString(column.Value, System.Globalization.CultureInfo.InvariantCulture);
                    xml.Append("<").Append(column.Key).Append(">").Append(SecurityElementEscape(text)).Append("</").Append(column.Key).Append(">");
                }
                xml.Append("</row>");
            }
            xml.Append("</rows>");
            var document = new MSXML2.DOMDocument60Class();
            document.loadXML(xml.ToString());
            return document;
        }

        private static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }

        private static MySqlConnection Open()
        {
            var connection = new MySqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        private static MySqlCommand Command(MySqlConnection connection, string sql, object[] parameters)
        {
            var command = new MySqlCommand(sql, connection);
            foreach (object value in parameters ?? new object[0])
                command.Parameters.Add(new MySqlParameter { Value = value ?? DBNull.Value });
            return command;
        }
    }
}

// Stand-in for the Informant records system (the COM host): the ticket and vehicle business
// objects. A business object holds one record of its main table, and the ticket also its officers;
// Save inserts a new record or updates a loaded one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BelriTo;
using ITEvent;

namespace InformantHost
{
    public class Column : itColumn
    {
        public object Value { get; set; }
    }

    public class TableObject : itTableObject, itColumns
    {
        internal readonly Dictionary<string, Column> Columns = new Dictionary<string, Column>(StringComparer.OrdinalIgnoreCase);

        public itColumns Column
        {
            get { return this; }
        }

        public itColumn this[object vItem]
        {
            get { return get_Column(vItem); }
        }

        /// <summary>A column that has not been read or set yet holds a database null.</summary>
        public itColumn get_Column(object vName)
        {
            Column column;
            if (!Columns.TryGetValue((string)vName, out column))
            {
                column = new Column { Value = DBNull.Value };
                Columns.Add((string)vName, column);
            }
            return column;
        }

        internal static TableObject FromRow(Dictionary<string, object> row)
        {
            var table = new TableObject();
            foreach (var pair in row) table.Columns[pair.Key] = new Column { Value = pair.Value };
            return table;
        }
    }

    public class TableCollection : itTableCollection
    {
        internal readonly List<TableObject> Items = new List<TableObject>();

        public itTableObject Add()
        {
            var item = new TableObject();
            Items.Add(item);
            return item;
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    /// <summary>
    /// One record of the main table, keyed by an auto-numbered column, with child tables whose rows
    /// point at that key.
    /// </summary>
    public abstract class BusinessObject : itBusinessObject
    {
        private readonly string _table;
        private readonly string _keyColumn;
        private readonly string[] _childTables;
        private TableObject _record = new TableObject();
        private readonly Dictionary<string, TableCollection> _children = new Dictionary<string, TableCollection>(StringComparer.OrdinalIgnoreCase);
        private bool _loaded;

        protected BusinessObject(string table, string keyColumn, params string[] childTables)
        {
            _table = table;
            _keyColumn = keyColumn;
            _childTables = childTables;
            foreach (string child in childTables) _children[child] = new TableCollection();
        }

        /// <summary>The main table's record under its table name, a child table under its own name.</summary>
        public object Item(object vItem)
        {
            string name = Convert.ToString(vItem);
            if (string.Equals(name, _table, StringComparison.OrdinalIgnoreCase)) return _record;
            TableCollection children;
            if (_children.TryGetValue(name, out children)) return children;
            throw new ArgumentException("No table '" + name + "' in " + _table + ".");
        }

        public bool IsDirty { get; set; }

        public void Load(int lKey)
        {
            var rows = Database.Rows("SELECT * FROM " + _table + " WHERE " + _keyColumn + " = ?", lKey);
            if (rows.Count == 0) throw new ArgumentException(_table + " " + lKey + " was not found.");
            _record = TableObject.FromRow(rows[0]);
            foreach (string child in _childTables)
            {
                _children[child] = new TableCollection();
                foreach (var row in Database.Rows("SELECT * FROM " + ChildTable(child) + " WHERE " + _keyColumn + " = ?", lKey))
                    _children[child].Items.Add(TableObject.FromRow(row));
            }
            _loaded = true;
        }

        public void Save()
        {
            var columns = _record.Columns.Where(c => !string.Equals(c.Key, _keyColumn, StringComparison.OrdinalIgnoreCase)).ToList();
            object key = _record.Column[_keyColumn].Value;
            if (_loaded)
            {
                Database.Execute("UPDATE " + _table + " SET " + string.Join(", ", columns.Select(c => c.Key + " = ?")) + " WHERE " + _keyColumn + " = ?",
                    columns.Select(c => c.Value.Value).Concat(new[] { key }).ToArray());
                foreach (string child in _childTables) Database.Execute("DELETE FROM " + ChildTable(child) + " WHERE " + _keyColumn + " = ?", key);
            }
            else
            {
                key = (int)Database.Insert("INSERT INTO " + _table + " (" + string.Join(", ", columns.Select(c => c.Key)) + ") VALUES (" + string.Join(", ", columns.Select(c => "?")) + ")",
                    columns.Select(c => c.Value.Value).ToArray());
                _record.Column[_keyColumn].Value = key;
                _loaded = true;
            }

            foreach (string child in _childTables)
            {
                foreach (TableObject row in _children[child].Items)
                {
                    row.Column[_keyColumn].Value = key;
                    Database.Execute("INSERT INTO " + ChildTable(child) + " (" + string.Join(", ", row.Columns.Keys) + ") VALUES (" + string.Join(", ", row.Columns.Keys.Select(c => "?")) + ")",
                        row.Columns.Values.Select(c => c.Value).ToArray());
                }
            }
        }

        public void Delete()
        {
            object key = _record.Column[_keyColumn].Value;
            foreach (string child in _childTables) Database.Execute("DELETE FROM " + ChildTable(child) + " WHERE " + _keyColumn + " = ?", key);
            Database.Execute("DELETE FROM " + _table + " WHERE " + _keyColumn + " = ?", key);
            _loaded = false;
        }

        private string ChildTable(string child)
        {
            return _table + child.TrimEnd('s');
        }
    }

    public class TicketBO : BusinessObject, itTicketBO
    {
        public TicketBO() : base("Ticket", "TicketNo", "Officers")
        {
        }
    }

    public class MIVehicle : BusinessObject, itMIVehicle
    {
        /// <summary>A vehicle with this many unpaid tickets is a scofflaw vehicle.</summary>
        public const int ScofflawUnpaidTickets = 3;

        public MIVehicle() : base("Vehicle", "VehicleNo")
        {
        }

        public bool IsScofflawVehicle()
        {
            object key = ((itTableObject)Item("Vehicle")).get_Column("VehicleNo").Value;
            return Convert.ToInt64(Database.Scalar("SELECT COUNT(*) FROM Ticket WHERE VehicleNo = ? AND DatePaid IS NULL", key)) >= ScofflawUnpaidTickets;
        }
    }
}

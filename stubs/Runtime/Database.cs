// Stand-in for the host: table buffers over an in-memory database (select, where trees, joins,
// ordering, next record, insert, transactions) and the kernel functions that the files call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.RegularExpressions;

namespace Microsoft.Dynamics.Ax.Xpp
{
    /// <summary>Ids of classes, tables and fields: one id a name, names compared without case.</summary>
    public static class Dict
    {
        private static readonly Dictionary<string, int> ids = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static readonly List<string> names = new List<string> { "" };

        /// <summary>
        /// Ids are handed out from 1 in the order that names are first asked for, and tables,
        /// classes and fields all share one numbering. The real runtime gives them fixed ids from
        /// metadata, so the numbers here change with the order of calls.
        /// </summary>
        public static int Id(string name)
        {
            lock (ids)
            {
                if (!ids.TryGetValue(name, out int id))
                {
                    id = names.Count;
                    names.Add(name);
                    ids[name] = id;
                }
                return id;
            }
        }

        public static string Name(int id) { lock (ids) { return id > 0 && id < names.Count ? names[id] : ""; } }

        public static Type TableType(string name)
        {
            return typeof(Common).Assembly.GetTypes().FirstOrDefault(t => typeof(Common).IsAssignableFrom(t) && t != typeof(Common)
                && string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public static Type TableType(int id) { return TableType(Name(id)); }

        /// <summary>The fields of a table: its public read/write properties, RecId and dataAreaId included.</summary>
        public static IEnumerable<PropertyInfo> Fields(Type table)
        {
            return table.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
        }

        public static PropertyInfo Field(Type table, string name)
        {
            return Fields(table).FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public static object Convert(object value, Type target)
        {
            if (value == null || target.IsInstanceOfType(value)) return value ?? (target == typeof(string) ? "" : Activator.CreateInstance(target));
            if (target.IsEnum)
                return value is string s ? Enum.Parse(target, s, true) : Enum.ToObject(target, System.Convert.ToInt64(value, CultureInfo.InvariantCulture));
            if (target == typeof(AxShared.Date))
                return PredefinedFunctions.Str2Date(System.Convert.ToString(value, CultureInfo.InvariantCulture), 321);
            if (value is string str && str.Length == 0 && target != typeof(string)) return Activator.CreateInstance(target);
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>The rows of every table, kept per root table, and the transaction level.</summary>
    public static class Database
    {
        private static readonly Dictionary<Type, List<Common>> tables = new Dictionary<Type, List<Common>>();
        private static readonly List<Common> pending = new List<Common>();
        private static long lastRecId;
        private static int ttsLevel;

        /// <summary>Raised for each inserted row once its transaction commits.</summary>
        public static event Action<Common> Committed;

        public static string Company { get; set; } = "";

        private static Type Root(Type t)
        {
            while (t.BaseType != typeof(Common)) t = t.BaseType;
            return t;
        }

        private static List<Common> Table(Type t)
        {
            Type root = Root(t);
            if (!tables.TryGetValue(root, out List<Common> rows)) tables[root] = rows = new List<Common>();
            return rows;
        }

        /// <summary>
        /// No company filter is applied, so a select sees rows of every dataAreaId. In X++, a
        /// select on a company-specific table returns only rows of the current company.
        /// </summary>
        public static IEnumerable<Common> Rows(Type t) { return Table(t).Where(t.IsInstanceOfType).ToList(); }

        public static void Clear()
        {
            tables.Clear();
            pending.Clear();
            lastRecId = 0;
            ttsLevel = 0;
            Company = "";
            Info.Current.cut();
        }

        /// <summary>Loads rows from a JSON object whose members are table names holding arrays of rows, and the current company.</summary>
        public static void Load(string json)
        {
            using JsonDocument doc = JsonDocument.Parse(json);
            foreach (JsonProperty table in doc.RootElement.EnumerateObject())
            {
                if (table.Name == "Company")
                {
                    Company = table.Value.GetString();
                    continue;
                }
                Type type = Dict.TableType(table.Name) ?? throw new ArgumentException("Unknown table " + table.Name);
                foreach (JsonElement element in table.Value.EnumerateArray())
                {
                    Common row = (Common)Activator.CreateInstance(type);
                    foreach (JsonProperty field in element.EnumerateObject())
                    {
                        PropertyInfo p = Dict.Field(type, field.Name) ?? throw new ArgumentException("Unknown field " + table.Name + "." + field.Name);
                        object value = field.Value.ValueKind == JsonValueKind.Number ? field.Value.GetDecimal() : (object)field.Value.ToString();
                        p.SetValue(row, Dict.Convert(value, p.PropertyType));
                    }
                    Store(row);
                }
            }
        }

        private static void Store(Common row)
        {
            if (string.IsNullOrEmpty(row.dataAreaId)) row.dataAreaId = Company;
            if (row.RecId == 0) row.RecId = ++lastRecId;
            lastRecId = Math.Max(lastRecId, row.RecId);
            PropertyInfo relation = Dict.Field(row.GetType(), "InstanceRelationType");
            relation?.SetValue(row, Dict.Id(row.GetType().Name));
            Table(row.GetType()).Add(row);
        }

        /// <summary>
        /// No unique index is checked, so a duplicate key is stored without the error that a real
        /// insert raises.
        /// </summary>
        internal static void Insert(Common buffer)
        {
            buffer.RecId = 0;
            Common row = buffer.Copy();
            Store(row);
            buffer.Load(row);
            if (ttsLevel > 0) pending.Add(row);
            else Committed?.Invoke(row);
        }

        internal static void TtsBegin() { ttsLevel++; }

        internal static void TtsCommit()
        {
            // An unbalanced ttscommit at level zero is ignored here. X++ reports an unbalanced
            // TTSBEGIN/TTSCOMMIT error instead.
            if (ttsLevel == 0 || --ttsLevel > 0) return;
            List<Common> rows = pending.ToList();
            pending.Clear();
            rows.ForEach(r => Committed?.Invoke(r));
        }

        /// <summary>Ends every level and drops the rows that the transaction inserted.</summary>
        internal static void TtsAbort()
        {
            // Only rows inserted in the transaction are rolled back. Updates and deletes are not
            // tracked, whereas a real ttsabort undoes every change since the outermost ttsbegin.
            foreach (Common row in pending) Table(row.GetType()).Remove(row);
            pending.Clear();
            ttsLevel = 0;
        }
    }

    /// <summary>A table buffer: the fields of one record, and the select it is the cursor of.</summary>
    public class Common : XppObjectBase
    {
        internal Query query;
        private Common concrete;

        public Common() { Clear(); }

        public long RecId { get; set; }
        public string dataAreaId { get; set; }

        public int __tablehandle() { return Dict.Id(GetType().Name); }

        public void Search(int table) { query = new Query(this); }
        public void Find(int table) { query = new Query(this); }
        /// <summary>
        /// The join kind is ignored. Each join acts as an inner join over the cross product
        /// filtered by the where tree, so outer, exists and notexists joins do not give their X++
        /// results: an outer join drops records with no match, and notexists returns the matching
        /// rows.
        /// </summary>
        public void Join(int kind, Common outer, int table) { query = outer.query; query.Buffers.Add(this); }
        /// <summary>
        /// The field list is dropped, so a select with sum, count or other aggregates returns the
        /// plain rows rather than aggregated values.
        /// </summary>
        public void AggregationList(FieldList fields) { }
        public void FirstOnly() { query.FirstOnly = true; }
        public bool NextRec() { return query.Next(); }
        public void EndFind() { query.Next(); }

        public void Clear()
        {
            foreach (PropertyInfo p in Dict.Fields(GetType())) p.SetValue(this, Dict.Convert(null, p.PropertyType));
            concrete = null;
        }

        /// <summary>The record as the table it was stored in, which may derive from this buffer's table.</summary>
        public Common GetConcreteTable() { return concrete?.Copy() ?? this; }

        public object FieldGetNum(int fieldId) { return Dict.Field(GetType(), Dict.Name(fieldId))?.GetValue(this); }

        public void FieldSetNum(int fieldId, object value)
        {
            PropertyInfo p = Dict.Field(GetType(), Dict.Name(fieldId));
            p.SetValue(this, Dict.Convert(value, p.PropertyType));
        }

        public virtual void initValue() { }
        public virtual void insert() { Database.Insert(this); }

        internal Common Copy()
        {
            Common copy = (Common)Activator.CreateInstance(GetType());
            foreach (PropertyInfo p in Dict.Fields(GetType())) p.SetValue(copy, p.GetValue(this));
            return copy;
        }

        /// <summary>Fills this buffer with a stored row (the row's table is this one or derives from it).</summary>
        internal void Load(Common row)
        {
            foreach (PropertyInfo p in Dict.Fields(GetType())) p.SetValue(this, p.GetValue(row));
            concrete = row;
        }

        /// <summary>Selects the first row of this table that matches, or an empty buffer.</summary>
        public static T FindFirst<T>(Func<T, bool> match) where T : Common, new()
        {
            T buffer = new T();
            T row = Database.Rows(typeof(T)).Cast<T>().FirstOrDefault(match);
            if (row != null) buffer.Load(row);
            return buffer;
        }
    }

    /// <summary>A select over one buffer and the buffers joined to it.</summary>
    internal class Query
    {
        internal readonly List<Common> Buffers = new List<Common>();
        internal readonly List<(Common buffer, int field)> Order = new List<(Common, int)>();
        internal exprNode Where;
        internal bool FirstOnly;
        private List<Common[]> results;
        private int position;

        internal Query(Common root) { Buffers.Add(root); }

        internal bool Next()
        {
            if (results == null) Execute();
            if (position < results.Count)
            {
                Common[] tuple = results[position++];
                for (int i = 0; i < Buffers.Count; i++) Buffers[i].Load(tuple[i]);
                return true;
            }
            Buffers.ForEach(b => b.Clear());
            return false;
        }

        private void Execute()
        {
            IEnumerable<Common[]> tuples = new[] { new Common[0] };
            foreach (Common buffer in Buffers)
            {
                List<Common> rows = Database.Rows(buffer.GetType()).ToList();
                tuples = tuples.SelectMany(t => rows.Select(r => t.Append(r).ToArray())).ToList();
            }
            tuples = tuples.Where(t => Where == null || PredefinedFunctions.Truth(Where.Eval(this, t)));
            if (Order.Count > 0)
            {
                IOrderedEnumerable<Common[]> ordered = tuples.OrderBy(t => Value(t, Order[0].buffer, Order[0].field), Comparer.Instance);
                foreach ((Common buffer, int field) o in Order.Skip(1)) ordered = ordered.ThenBy(t => Value(t, o.buffer, o.field), Comparer.Instance);
                tuples = ordered;
            }
            results = (FirstOnly ? tuples.Take(1) : tuples).ToList();
        }

        internal object Value(Common[] tuple, Common buffer, int field)
        {
            int index = Buffers.IndexOf(buffer);
            return (index < 0 ? buffer : tuple[index]).FieldGetNum(field);
        }

        private class Comparer : IComparer<object>
        {
            internal static readonly Comparer Instance = new Comparer();
            public int Compare(object a, object b)
            {
                if (a is string sa && b is string sb) return string.Compare(sa, sb, StringComparison.OrdinalIgnoreCase);
                return System.Collections.Comparer.DefaultInvariant.Compare(a, b);
            }
        }
    }

    public abstract class exprNode
    {
        internal abstract object Eval(Query query, Common[] tuple);
    }

    public class fieldExpr : exprNode
    {
        private readonly Common buffer;
        private readonly int field;
        internal fieldExpr(Common buffer, int field) { this.buffer = buffer; this.field = field; }
        internal override object Eval(Query query, Common[] tuple) { return query.Value(tuple, buffer, field); }
    }

    public class valueNode : exprNode
    {
        private readonly object value;
        public valueNode(object value) { this.value = value; }
        internal override object Eval(Query query, Common[] tuple) { return value; }
    }

    /// <summary>Operators: 13 and, 14 or, 18 equal, 22 like (with * and ?, without case).</summary>
    public class binNode : exprNode
    {
        private readonly exprNode left, right;
        private readonly int op;
        internal binNode(exprNode left, exprNode right, int op) { this.left = left; this.right = right; this.op = op; }

        internal override object Eval(Query query, Common[] tuple)
        {
            object a = left.Eval(query, tuple);
            switch (op)
            {
                case 13: return PredefinedFunctions.Truth(a) && PredefinedFunctions.Truth(right.Eval(query, tuple));
                case 14: return PredefinedFunctions.Truth(a) || PredefinedFunctions.Truth(right.Eval(query, tuple));
                case 18: return PredefinedFunctions.Same(a, right.Eval(query, tuple));
                case 22:
                    string pattern = "^" + Regex.Escape(CastHelper.ObjectToString(right.Eval(query, tuple))).Replace("\\*", ".*").Replace("\\?", ".") + "$";
                    return Regex.IsMatch(CastHelper.ObjectToString(a), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                // Only and, or, equal and like are evaluated. Any other operator, such as
                // not-equal or less-than, throws here, though X++ where clauses accept them.
                default: throw new NotSupportedException("Operator " + op);
            }
        }
    }

    public class FieldList
    {
        internal readonly List<int> Fields = new List<int>();
        /// <summary>
        /// The direction is ignored, so an order by descending still sorts ascending.
        /// </summary>
        public void Add(int field, int direction) { Fields.Add(field); }
    }

    public static class PredefinedFunctions
    {
        internal static bool Truth(object o) { return o is bool b ? b : TrueFalseHelper.TrueFalse(o); }

        /// <summary>Equality as the database compares: numbers and enums by value, strings without case.</summary>
        internal static bool Same(object a, object b)
        {
            bool Numeric(object o) => o is Enum || o is bool || (o != null && (o.GetType().IsPrimitive || o is decimal));
            if (Numeric(a) && Numeric(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            if (a is string || b is string) return string.Equals(CastHelper.ObjectToString(a), CastHelper.ObjectToString(b), StringComparison.OrdinalIgnoreCase);
            return Equals(a, b);
        }

        public static int ClassName2Id(string name) { return Dict.Id(name); }
        public static int Tablename2id(string name) { return Dict.TableType(name) == null ? 0 : Dict.Id(name); }

        public static int Fieldname2id(int table, string name)
        {
            Type type = Dict.TableType(table);
            PropertyInfo field = type == null ? null : Dict.Field(type, name);
            return field == null ? 0 : Dict.Id(field.Name);
        }

        public static string GetNullString() { return ""; }
        public static string Enum2Str(Enum value) { return value.ToString(); }

        public static fieldExpr newFieldExpr(Common buffer, int field) { return new fieldExpr(buffer, field); }
        public static binNode newBinNode(exprNode left, exprNode right, int op) { return new binNode(left, right, op); }

        public static void Where(exprNode node, Common buffer)
        {
            Query q = buffer.query;
            q.Where = q.Where == null ? node : new binNode(q.Where, node, 13);
        }

        public static Dictionary<Common, FieldList> GetFieldQCollection() { return new Dictionary<Common, FieldList>(); }

        public static void AddFieldQ(Dictionary<Common, FieldList> fields, Common buffer, int table, int field, int direction, int position)
        {
            if (!fields.ContainsKey(buffer)) fields[buffer] = new FieldList();
            fields[buffer].Add(field, direction);
        }

        public static void OrderQ(Dictionary<Common, FieldList> fields)
        {
            foreach (KeyValuePair<Common, FieldList> kv in fields)
                foreach (int field in kv.Value.Fields) kv.Key.query.Order.Add((kv.Key, field));
        }

        public static string strfmt(string format, object[] args)
        {
            for (int i = args.Length; i >= 1; i--) format = format.Replace("%" + i, CastHelper.ObjectToString(args[i - 1]));
            return format;
        }

        public static object qpeek(object[] container, int position)
        {
            return container != null && position >= 1 && position <= container.Length ? container[position - 1] : null;
        }

        public static int qlen(object[] container) { return container?.Length ?? 0; }

        public static decimal Str2Num(string value)
        {
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;
        }

        /// <summary>Reads a date whose parts are in the order given by the digits of sequence (1 day, 2 month, 3 year); the null date when it can't.</summary>
        public static AxShared.Date Str2Date(string value, int sequence)
        {
            string[] parts = Regex.Split(value ?? "", "[^0-9]+").Where(p => p.Length > 0).ToArray();
            string order = sequence.ToString(CultureInfo.InvariantCulture);
            if (parts.Length != 3 || order.Length != 3) return default;
            int Part(char kind) => int.Parse(parts[order.IndexOf(kind)], CultureInfo.InvariantCulture);
            int day = Part('1'), month = Part('2'), year = Part('3');
            if (year < 100) year += 2000;
            if (month < 1 || month > 12 || year > 9999 || day < 1 || day > DateTime.DaysInMonth(year, month)) return default;
            return new AxShared.Date(year, month, day);
        }

        public static void ttsbegin() { Database.TtsBegin(); }
        public static void ttscommit() { Database.TtsCommit(); }
        public static void ttsabort() { Database.TtsAbort(); }

        private static int tryLevel;
        public static int SwapOutRetryCount() { return 0; }
        public static void ReplaceRetryCount(int count) { }
        public static int TryStart(ref IntPtr label) { return 0; }
        public static int TryBlockLevelCount() { return tryLevel; }
        public static void EnterTryBlock() { tryLevel++; }
        public static void SetTryBlockLevelCount(int level) { tryLevel = level; }
        public static IntPtr delprefix(IntPtr label) { return label; }
    }
}

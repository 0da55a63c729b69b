// Stand-in for the host: the runtime types of the kernel that the application files call,
// written from their callers; plain in-memory work, no canned answers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public enum Types { Void, String, Int, Real, Date, Enum, Int64, Container, Class, AnyType, Guid, UtcDateTime }

    public enum CompilerElementType { Class, ClassDeclaration }

    [AttributeUsage(AttributeTargets.All)]
    public class CompilerTypeAttribute : Attribute
    {
        public CompilerTypeAttribute(CompilerElementType type) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class OptionalParameterGeneratedMethodAttribute : Attribute { }

    public enum XppEventHandlerCalledWhen { Pre, Post }

    public delegate void XppPrePostDelegate(XppPrePostArgs args);

    /// <summary>Named arguments and return value handed to pre and post event handlers.</summary>
    public class XppPrePostArgs
    {
        private readonly Dictionary<string, object> args = new Dictionary<string, object>();
        private object returnValue;
        public XppPrePostArgs(object caller) { Caller = caller; }
        public object Caller { get; }
        public XppEventHandlerCalledWhen CalledWhen { get; private set; }
        public void addArg(string name, object value) { args[name] = value; }
        public object getArg(string name) { return args.TryGetValue(name, out object v) ? v : null; }
        public void setArg(string name, object value) { args[name] = value; }
        public void setCalledWhen(XppEventHandlerCalledWhen when) { CalledWhen = when; }
        public void setReturnValue(object value) { returnValue = value; }
        public object getReturnValue() { return returnValue; }
    }

    public class XppObjectBase
    {
        public virtual int handle() { return 0; }

        public static object GetInfologVar() { return Info.Current; }

        /// <summary>Calls a public method by name, as X++ late binding does (names ignore case).</summary>
        public static object MakeReflectionCallOnObjectType(object target, string name, object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                .First(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length >= args.Length);
            object[] all = method.GetParameters().Select((p, i) => i < args.Length ? args[i]
                : p.HasDefaultValue ? p.DefaultValue : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
            return method.Invoke(target, all);
        }

        public object MakeReflectionCall(string name, object[] args)
        {
            return MakeReflectionCallOnObjectType(this, name, args);
        }
    }

    /// <summary>The infolog: lines are added by info/warning/error and taken by cut().</summary>
    public class Info : XppObjectBase
    {
        public static readonly Info Current = new Info();
        private readonly List<object[]> lines = new List<object[]>();

        public void Add(XppExceptions.Exception type, string text) { lines.Add(new object[] { (int)type, text }); }

        public IEnumerable<string> Lines => lines.Select(l => (string)l[1]);

        /// <summary>Returns every line as a container of (type, text) and empties the log.</summary>
        public object[] cut()
        {
            object[] all = lines.Cast<object>().ToArray();
            lines.Clear();
            return all;
        }
    }

    public class XppException : System.Exception
    {
        public XppException(XppExceptions.Exception type) : base(type.ToString()) { Type = type; }
        public XppExceptions.Exception Type { get; }
    }

    public static class XppExceptions
    {
        /// <summary>
        /// Only three members are defined. The X++ Exception enum also has others, such as Deadlock
        /// and UpdateConflict, which here come out as unnamed values when cast.
        /// </summary>
        public enum Exception { Info = 0, Warning = 1, Error = 3 }
        public static System.Exception Throw(int type) { return new XppException((Exception)type); }
    }

    public static class CLRInterop
    {
        public static System.Exception LastException { get; private set; }
        public static void setCLRException(System.Exception e) { LastException = e; }
    }

    public static class XppSessionStaticVariableHelper
    {
        /// <summary>
        /// One dictionary serves the whole process, so all callers share these values, whereas the
        /// real helper keeps them per session.
        /// </summary>
        private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static string GetKey(long type, int index) { return type + ":" + index; }
        public static object GetObjectInSession(string key) { return values.TryGetValue(key, out object v) ? v : null; }
        public static void SetObjectInSession(string key, object value) { values[key] = value; }
    }

    public static class ExtensionClassDebugSupport
    {
        public static object GetExtensionsOnObject(Type type, object instance) { return null; }
    }

    public static class CastHelper
    {
        public static string ObjectToString(object o) { return o == null ? "" : Convert.ToString(o, CultureInfo.InvariantCulture); }
        public static int ObjectToInt(object o) { return o == null ? 0 : Convert.ToInt32(o, CultureInfo.InvariantCulture); }
        public static decimal ObjectToReal(object o) { return o == null ? 0m : Convert.ToDecimal(o, CultureInfo.InvariantCulture); }
        public static object[] ObjectToContainer(object o) { return o as object[] ?? new object[0]; }
        public static bool ToBoolean(object o) { return o != null && Convert.ToBoolean(o, CultureInfo.InvariantCulture); }
    }

    public static class EqualHelper
    {
        /// <summary>A table buffer equals null when it holds no record; strings compare without case.</summary>
        public static bool Equal(object a, object b)
        {
            if (a is Common ca && b == null) return ca.RecId == 0;
            if (b is Common cb && a == null) return cb.RecId == 0;
            if (a is string sa && b is string sb) return string.Equals(sa, sb, StringComparison.OrdinalIgnoreCase);
            return Equals(a, b);
        }
    }

    public static class PlusHelper
    {
        public static string Plus(string a, string b) { return a + b; }
        public static object[] Plus(object[] container, object value) { return container.Concat(new[] { value }).ToArray(); }
    }

    public static class ContainerHelper
    {
        public static object[] connull => new object[0];
    }

    public static class EdtHelper
    {
        /// <summary>
        /// The edt argument is ignored and the string is returned whole. The kernel cuts it to the
        /// string length of that extended data type.
        /// </summary>
        public static string GetEdtStringTruncated(string value, string edt) { return value; }
    }

    public static class TrueFalseHelper
    {
        /// <summary>X++ truth: a non-empty string, a non-zero number, a non-null object.</summary>
        public static bool TrueFalse(object o)
        {
            switch (o)
            {
                case null: return false;
                case string s: return s.Length > 0;
                case bool b: return b;
                case Common c: return c.RecId != 0;
                default: return o.GetType().IsPrimitive || o is decimal || o is Enum ? Convert.ToDecimal(o) != 0 : true;
            }
        }
    }

    /// <summary>The X++ list: typed elements kept in insertion order.</summary>
    public class List : XppObjectBase
    {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
        public List(Types type) { }
        public void addEnd(object value) { items.Add(value); }
        public int elements() { return items.Count; }
        internal object this[int index] => items[index];

        public static System.Collections.Generic.List<T> XppCollectionToDotNetCollection<T>(List list)
        {
            return list?.items.Cast<T>().ToList();
        }

        public static List DotNetCollectionToXppCollection<T>(IEnumerable<T> values, Types type)
        {
            if (values == null) return null;
            List list = new List(type);
            foreach (T v in values) list.addEnd(v);
            return list;
        }
    }

    public class ListIterator
    {
        private readonly List list;
        private int pos;
        public ListIterator(List list) { this.list = list; }
        public bool More() { return list != null && pos < list.elements(); }
        public object Value() { return list[pos]; }
        public void Next() { pos++; }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    /// <summary>An X++ date; the default value is the null date.</summary>
    public struct Date
    {
        public Date(int year, int month, int day) { Value = new DateTime(year, month, day); }
        public DateTime Value { get; }
        public override string ToString() { return Value == default ? "" : Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
    }
}

namespace Microsoft.Dynamics.AX.XppExecutionTraces
{
    public static class Microsoft_Dynamics_AX_XppExecutionTraces
    {
        public static void WriteEventXppMethodEnter(string source, string method, uint line) { }
        public static void WriteEventXppMethodExit(string source, string method, uint line) { }
    }
}

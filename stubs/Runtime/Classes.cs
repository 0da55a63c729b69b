// Stand-in for the host: the kernel and application classes that the files call (infolog
// functions, number sequences, dates, field dictionary, args).
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Ax.Xpp.AxShared;

namespace Dynamics.AX.Application
{
    public static class Global
    {
        public static void info(string text) { Info.Current.Add(XppExceptions.Exception.Info, text); }

        /// <summary>Puts the reason in the infolog as an error and returns false.</summary>
        public static bool checkFailed(string text)
        {
            Info.Current.Add(XppExceptions.Exception.Error, text);
            return false;
        }

        public static string strReplace(string text, string from, string to) { return text.Replace(from, to); }

        public static List strSplit(string text, string delimiters)
        {
            List list = new List(Types.String);
            foreach (string part in (text ?? "").Split(delimiters.ToCharArray())) list.addEnd(part);
            return list;
        }

        public static Date dateNull() { return default; }
    }

    public static class DateTimeUtil
    {
        public static int getUserPreferredTimeZone() { return 0; }
        public static Date getToday(int timeZone) { DateTime d = DateTime.UtcNow.AddHours(timeZone); return new Date(d.Year, d.Month, d.Day); }
    }

    /// <summary>Hands out the numbers of a number sequence row: its format with the #-run replaced by the next number.</summary>
    public class NumberSeq : XppObjectBase
    {
        private NumberSequenceTable sequence;

        public static NumberSeq newGetNum(string numberSequence)
        {
            return new NumberSeq { sequence = Database.Rows(typeof(NumberSequenceTable)).Cast<NumberSequenceTable>().First(n => PredefinedFunctions.Same(n.NumberSequence, numberSequence)) };
        }

        public string num()
        {
            long next = sequence.NextNum++;
            return Regex.Replace(sequence.Format, "#+", m => next.ToString().PadLeft(m.Length, '0'));
        }
    }

    /// <summary>The type of a table field, from the property that holds it.</summary>
    public class DictField : XppObjectBase
    {
        private readonly Type type;

        public DictField(int tableId, int fieldId)
        {
            type = Dict.Field(Dict.TableType(tableId), Dict.Name(fieldId)).PropertyType;
        }

        public object VerifyKernelClass() { return this; }

        public Types baseType()
        {
            if (type == typeof(string)) return Types.String;
            if (type == typeof(decimal)) return Types.Real;
            if (type == typeof(Date)) return Types.Date;
            if (type.IsEnum) return Types.Enum;
            if (type == typeof(long)) return Types.Int64;
            return Types.Int;
        }
    }

    public class Args : XppObjectBase
    {
        public object Caller { get; set; }
    }

    public static class ExtensibleEnumValues
    {
        public static class InventItemOrderSetupType_Values
        {
            public static readonly InventItemOrderSetupType Invent = InventItemOrderSetupType.Invent;
        }
    }
}

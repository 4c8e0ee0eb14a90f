/*
 * Adds extension helpers for strings, enums, dates, combo boxes, deep copies and lists of nullable
 * ints. The enum helpers forward to ExtendedClass, which reads a field's ExtendedValue or
 * Description attribute and falls back to the member name. SerializeToString and
 * UnserializeToListOfNullableInt form a comma-separated round trip.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace GardeVo.Classes.Extensions
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Empty pieces are dropped, so runs of separators collapse and leading or trailing
        /// separators vanish: "a,,b," with ',' and ";" gives "a;b".
        /// </summary>
        public static string Replace(this string s, char[] separators, string newVal)
        {
            return String.Join(newVal, s.Split(separators, StringSplitOptions.RemoveEmptyEntries));
        }
        
        /// <summary>
        /// Both overloads end in ExtendedClass, so the result is the same whichever one the
        /// compiler picks.
        /// </summary>
        public static string GetValue(this Enum e)
        {
            return ExtendedClass.GetValue<Enum>(e);
        }

        public static string GetDescription(this Enum e)
        {
            return ExtendedClass.GetDescription<Enum>(e);
        }

        public static string GetValue<T>(this T value)
        {
            return ExtendedClass.GetValue<T>(value);
        }

        public static string GetDescription<T>(this T value)
        {
            return ExtendedClass.GetDescription<T>(value);
        }

        public static T GetByValue<T>(this string value)
        {
            return ExtendedClass.GetByValue<T>(value);
        }

        /// <summary>
        /// The input's Kind is not carried over, so the result has Kind Unspecified; StartOfDay is
        /// the same.
        /// </summary>
        public static DateTime EndOfDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59, 999);
        }

        public static DateTime StartOfDay(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0, 0);
        }

        /// <summary>
        /// Every item must be a KeyValuePair&lt;T, string&gt;, or the foreach cast throws. Because
        /// T is a class, == compares references, so an equal but distinct object is not selected.
        /// Without a match, the selection stays unchanged.
        /// </summary>
        public static void SetSelectedValueObjectSafe<T>(this ComboBox ComboBox, T Value) where T : class
        {
            // nie robi nic jeżeli nie ma daych w combo lub nie ma takiej wartości
            if (ComboBox.Items.Count == 0) return;

            foreach (KeyValuePair<T, string> item in ComboBox.Items)
            {
                if (item.Key != null && item.Key == Value)
                {
                    ComboBox.SelectedItem = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Makes a deep copy by round-tripping the object through BinaryFormatter in memory, which
        /// requires the static type T to be marked serializable.
        /// </summary>
        public static T Clone<T>(this T Source)
            where T: ICanBeCloned, new()
        {
            if (!typeof(T).IsSerializable)
            {
                throw new InvalidOperationException("A serializable Type is required");
            }

            if (ReferenceEquals(Source, null))
            {
                return default(T);
            }


            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            using (stream)
            {
                formatter.Serialize(stream, Source);
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// [1, null, 3] becomes "1,null,3", and an empty list becomes "".
        /// </summary>
        public static string SerializeToString(this List<int?> Source)
        {
            List<string> _lst = new List<string>();

            foreach (var i in Source)
            {
                if (!i.HasValue)
                    _lst.Add("null");
                else
                    _lst.Add(i.Value.ToString());
            }

            return String.Join(",", _lst);
        }

        /// <summary>
        /// Empty pieces are skipped, so the empty string of a serialized empty list reads back as
        /// an empty list.
        /// </summary>
        public static List<int?> UnserializeToListOfNullableInt(this string Source)
        {
            List<int?> _lst = new List<int?>();

            // Any piece other than "null" goes to int.Parse, which throws on text that is not an
            // integer.
            foreach (var i in Source.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (i == "null")
                    _lst.Add(null);
                else
                    _lst.Add(int.Parse(i));
            }

            return _lst;
        }

    }
}

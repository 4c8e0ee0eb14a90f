using System;
using System.Reflection;
using System.ComponentModel;
using System.Data;

namespace GardeVo.Classes.Extensions
{
    /// <summary>
    /// Attribute holding an extra string per enum member, read by GetValue and matched by
    /// GetByValue.
    /// </summary>
    public class ExtendedValue : Attribute
    {
        private string _value;

        public ExtendedValue(string value)
        {
            _value = value;
        }

        public string Value
        {
            get { return _value; }
        }
    }

    /// <summary>
    /// Klasa rozszerzająca możliowści klas typu Enum:
    /// - pobranie atrybutu str_description dla pozycji listy 
    /// - pobranie atrybutu value dla pozycji listy 
    /// 
    /// Przykład zastosowania DESCRIPTION 
    /// - dodajemy w klasie DESCRIPTION
    /// public enum MyEnum      
    /// {
    ///     [Description("Lorem")]
    ///     Lorem,
    ///     [Description("Lorem ipsum")]
    ///     LoremIpsum,
    /// }
    /// - wyświetlamy odpowiedni opis
    /// Label1.Text = MyEnum.Lorem.GetDescription();
    /// 
    /// Przykład zastosowania VALUE:
    /// 1. dodajemy w klasie
    /// public enum MyEnum
    /// {
    ///     [ExtendedValue("Lorem pole RandOm 1")]
    ///     Lorem = 10,
    ///     [ExtendedValue("Lorem ipsum pole RandOm 2 - ipsum")]
    ///     LoremIpsum = 30,
    /// }
    /// 
    /// 2. Wyświetlamy odpowiedni value:
    /// Label1.Text = MyEnum.Lorem.GetValue(); 
    /// </summary>
    [Serializable]
    public abstract class ExtendedClass
    {
        /// <summary>
        /// value must be an enum member; for a combined or undefined value ToString gives no field
        /// name, GetField returns null and fi.GetCustomAttributes throws.
        /// </summary>
        public static String GetDescription<T>(T value)
        {
            FieldInfo fi = value.GetType().GetField(value.ToString());
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }

        /// <summary>
        /// Falls back to the member name when no ExtendedValue is present, so GetByValue also
        /// matches plain names.
        /// </summary>
        public static string GetValue<T>(T value)
        {
            var str_value = value.ToString();

            FieldInfo fi = value.GetType().GetField(str_value);

            ExtendedValue[] attributes = (ExtendedValue[])fi.GetCustomAttributes(typeof(ExtendedValue), false);

            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0].Value;
            }
            return value.ToString();
        }

        /// <summary>
        /// Returns the first member whose extended value (or name) equals Value exactly and
        /// case-sensitively; if none matches it throws.
        /// </summary>
        public static T GetByValue<T>(string Value)
        {
            foreach (var f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                if (ExtendedClass.GetValue<object>(f.GetValue(null)) == Value)
                {
                    return (T)f.GetValue(null);
                }
            }

            throw new Exception(string.Format("Błąd parsowania wartości \"{0}\"", Value));
        }
    }
}

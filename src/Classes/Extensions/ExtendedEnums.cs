using System;
using System.Collections;
using System.Collections.Generic;

namespace GardeVo.Classes.Extensions
{
    /// <summary>
    /// Klasa do wyświetlania elementów typu ENUM w kontrolce "DataSource" z wyświetlaniem listy rozwijalnej (DropDownList)
    /// wykorzystano przeciążenie przy metodzie wyświetlania. Pobranie rekordu działa dokładnie tak samo!
    /// 
    /// String C;
    /// // ARRAY INDEX
    /// DropDownList1.DataSource = ExtendedEnums.ToList<MyEnum>();
    /// DropDownList1.DataTextField = "Key";
    /// DropDownList1.DataValueField = "Value";
    /// DropDownList1.DataBind();
    /// DropDownList1.Items.Insert(0, new ListItem("-- Wybierz wartość  --", "0"));
    /// C = ((KeyValuePair<MyEnum, String>)DropDownList1.SelectedItem.Value).Key.GetDescription();
    /// 
    /// // ARRAY LIST
    /// DropDownList1.DataSource = ExtendedEnums.ToListWithFirstEmptyOrCustom<MyEnum>();
    /// DropDownList1.DataTextField = "Key";
    /// DropDownList1.DataValueField = "Value";
    /// DropDownList1.DataBind();
    /// DropDownList1.SelectedValue = "1";
    /// C = (String)DropDownList1.SelectedItem.Value;
    /// </summary>
    public abstract class ExtendedEnums : ExtendedClass
    {
        /// <summary>
        /// Each entry is a KeyValuePair of the boxed enum value and its Description text (or member
        /// name), in Enum.GetValues order.
        /// </summary>
        public static IList ToList<T>()
        {
            Type enumType = typeof(T);

            ArrayList enumValList = new ArrayList();

            foreach (Enum val in Enum.GetValues(enumType))
            {
                enumValList.Add(new KeyValuePair<Enum, string>(val, GetDescription(val)));
            }

            return enumValList;
        }

        /// <summary>
        /// The first entry has a null key and CustomValue as text, so a list can show an empty or
        /// placeholder choice before the enum items.
        /// </summary>
        public static IList ToListWithFirstEmptyOrCustom<T>(string CustomValue = "")
        {
            // Callers reading the selected key must handle this null entry.
            ArrayList enumValList = new ArrayList() { new KeyValuePair<Enum, string>(null, CustomValue) };
            enumValList.AddRange(ToList<T>());
            return enumValList;
        }
    }
}

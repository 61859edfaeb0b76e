/*
 * Attaches a display string to enum members and reads it back. GetStringValue looks up, by
 * reflection, the enum field named by value.ToString() and returns the first
 * StringValueAttribute's text. It returns null when the value names no single field, as with an
 * undefined number, or when that field has no attribute.
 */
using System;
using System.Reflection;

namespace TorraTix.Wrapper
{
    public class StringValueAttribute : Attribute
    {
        public string StringValue { get; protected set; }        
        public StringValueAttribute(string value)
        {
            this.StringValue = value;
        }
    }

    public static class CommonAttribute
    {
        public static string GetStringValue(this Enum value)
        {
            Type type = value.GetType();
            FieldInfo fieldInfo = type.GetField(value.ToString());
            if (fieldInfo == null)
            {
                return null;
            }
            StringValueAttribute[] attribs = fieldInfo.GetCustomAttributes(typeof(StringValueAttribute), false) as StringValueAttribute[];
            if (attribs.Length == 0)
            {
                return null;
            }
            return attribs[0].StringValue;
        }
    }
}

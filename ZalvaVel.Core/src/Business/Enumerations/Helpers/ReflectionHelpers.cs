/*
 * Lets enum values carry display text. The DescriptionAttribute on an enum field stores the text,
 * and GetDescription reads it back through reflection. When the field has no attribute, the
 * value's name is returned instead.
 */
using System;
using System.Reflection;

namespace ZalvaVel.Core.Business.Enumerations.Helpers
{
    public static class ReflectionHelper
    {
        public static string GetDescription(Object objEnum)
        {
            var fi = objEnum.GetType().GetRuntimeField(objEnum.ToString());
            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])fi.GetCustomAttributes(
                    typeof(DescriptionAttribute),
                    false);
            // For example, a field marked with Description("Sent") yields "Sent", while an
            // unmarked field named Open yields "Open".
            if (attributes.Length == 0)
                return objEnum.ToString();
            else
                return attributes[0].Representation;
        }

        /// <summary>
        /// Extension form, so callers can write value.Description() on any enum.
        /// </summary>
        public static string Description(this Enum value)
        {
            return ReflectionHelper.GetDescription(value);
        }
    }

    /// <summary>
    /// Matched by this exact type in GetDescription, so System.ComponentModel's attribute of the
    /// same name is not read.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class DescriptionAttribute : Attribute
    {
        public string Representation;

        public DescriptionAttribute(string representation)
        {
            this.Representation = representation;
        }

        public override string ToString()
        {
            return this.Representation;
        }
    }
}

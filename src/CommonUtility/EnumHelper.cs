using System;
using System.ComponentModel;
using System.Reflection;

namespace CommonUtility
{
    public static class EnumHelper
    {
        /// <summary>
        /// The text of an enum member's Description attribute; a member without one gives its own
        /// name.
        /// </summary>
        public static string GetDescription(Enum eValue)
        {
            FieldInfo objField = eValue.GetType().GetField(eValue.ToString());
            DescriptionAttribute objAttribute = objField == null ? null : objField.GetCustomAttribute<DescriptionAttribute>();
            return objAttribute == null ? eValue.ToString() : objAttribute.Description;
        }
    }
}

/*
 * Maps enum values to display text through DescriptionAttribute and back again, falling back to
 * the member name when no description is set.
 */
using System;
using System.Reflection;
using System.ComponentModel;

namespace com.pritavo.util.enums
{
	public class EnumUtils
	{

		public static string stringValueOf(Enum value)
		{
			FieldInfo fi = value.GetType().GetField(value.ToString());
			// GetField finds nothing when ToString is not a single member name, such as an
			// undefined number "7" or combined flags, so the raw text is returned.
			if(fi == null)
			{
				return value.ToString();
			}

			DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute),false);

			if(attributes.Length > 0)
			{
				return attributes[0].Description;
			}
			else
			{
				return value.ToString();
			}
		}

		public static string stringValueOf(string value, Type enumType)
		{
			return stringValueOf((Enum)Enum.Parse(enumType, value));
		}

		public static string stringValueOf(uint value, Type enumType)
		{
			return stringValueOf(value.ToString(),enumType);
		}

		public static object enumValueOf(string value, Type enumType)
		{
			string[] names = Enum.GetNames(enumType);

			// Each member's description is compared first; if none matches, the value is parsed as
			// a member name, and this throws ArgumentException when it is neither.
			foreach(string name in names)
			{
                if (stringValueOf((Enum)Enum.Parse(enumType, name)).Equals(value))
				{
					return Enum.Parse(enumType, name);
				}
			}
			return Enum.Parse(enumType, value);
		}
	}
}

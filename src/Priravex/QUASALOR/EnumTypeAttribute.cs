using System;

namespace Priravex.QUASALOR
{
	/// <summary>
	/// Marks a string field whose value is one of the ids that type lists through IEnumeration.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EnumTypeAttribute : Attribute
	{
		public readonly Type type;
		public readonly bool allowEmpty;

		public EnumTypeAttribute(Type type, bool allowEmpty)
		{
			this.type = type;
			this.allowEmpty = allowEmpty;
		}
	}
}

/*
 * Pairs a reflected member with the name resolved for it.
 */
using System.Reflection;

namespace Rotorz.Json.Serialization
{
	internal struct SerializableMember
	{
		public MemberInfo Info;
		public string ResolvedName;
	}
}

/*
 * Contract for converting an object to a string and back, where T must be a reference type.
 */
namespace Priravex.QUASALOR
{
	public interface ISerializableObject<T> where T : class
	{
		string Serialize();
		T Deserialize(string serializedData);
	}
}

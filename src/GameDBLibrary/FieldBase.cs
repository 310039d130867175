/*
 * Converts the JSON token of one row's field into the value the getters read, using the field's
 * declared kind. TableBase.Import calls Read for each value in a row. Read deals with null and
 * with the list shape, ReadItem chooses the conversion for each kind, and the helpers check token
 * types and vector components. Any mismatch throws FormatException, so the table can report the
 * row and field.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace GameDBLibrary
{
    /// <summary>
    /// A field's declared kind. The reference is the enum Type of an Enum field, or the name of the
    /// table whose row keys a Reference field holds.
    /// </summary>
    public class FieldBase
    {
        public FieldBase(string name, FieldType type, bool isList = false, object reference = null)
        {
            Name = name;
            Type = type;
            IsList = isList;
            Reference = reference;
        }

        public string Name { get; private set; }
        public FieldType Type { get; private set; }
        public bool IsList { get; private set; }
        public object Reference { get; private set; }

        /// <summary>
        /// The value the getters read: a list field gives a List of object, each item converted
        /// by the field's kind. Throws FormatException when the data is not of that kind.
        /// </summary>
        internal object Read(JToken token)
        {
            // A null token gives null for both single and list fields, so a null list is accepted.
            if (token.Type == JTokenType.Null)
            {
                return null;
            }
            if (!IsList)
            {
                return ReadItem(token);
            }
            // A list field needs an array; null items stay null, and every other item is converted
            // by itself.
            if (token.Type != JTokenType.Array)
            {
                throw new FormatException("expected a list, found " + token.Type);
            }
            var list = new List<object>();
            foreach (JToken item in token)
            {
                list.Add(item.Type == JTokenType.Null ? null : ReadItem(item));
            }
            return list;
        }

        private object ReadItem(JToken token)
        {
            switch (Type)
            {
                case FieldType.String:
                case FieldType.Reference:
                    // Reference keys are read as plain strings; nothing here checks them against
                    // the named table.
                    Expect(token, JTokenType.String);
                    return (string)token;
                case FieldType.Int:
                    // Only integer tokens are accepted, so 3.0 is rejected; an integer beyond
                    // int's range makes the cast throw OverflowException, which the table reports.
                    Expect(token, JTokenType.Integer);
                    return (int)token;
                case FieldType.Float:
                    return ReadFloat(token);
                case FieldType.Bool:
                    Expect(token, JTokenType.Boolean);
                    return (bool)token;
                case FieldType.Enum:
                    Expect(token, JTokenType.String);
                    // Reference must be the enum Type here; IsDefined matches the exact member
                    // name, so "red" fails when the member is "Red".
                    var enumType = (Type)Reference;
                    if (!System.Enum.IsDefined(enumType, (string)token))
                    {
                        throw new FormatException(string.Format("{0} is not a {1}", token, enumType.Name));
                    }
                    return System.Enum.Parse(enumType, (string)token);
                case FieldType.Vector2:
                    Expect(token, JTokenType.Object);
                    return new Vector2(ReadFloat(Component(token, "x")), ReadFloat(Component(token, "y")));
                // Every value other than the cases above lands here, since each alias shares the
                // value of its kind.
                default: // VECTOR3
                    Expect(token, JTokenType.Object);
                    return new Vector3(ReadFloat(Component(token, "x")), ReadFloat(Component(token, "y")), ReadFloat(Component(token, "z")));
            }
        }

        private static float ReadFloat(JToken token)
        {
            // Integer tokens are accepted as floats, so 2 becomes 2f; strings and booleans throw.
            if (token.Type != JTokenType.Integer)
            {
                Expect(token, JTokenType.Float);
            }
            return (float)token;
        }

        private static JToken Component(JToken vector, string name)
        {
            // A missing component throws, and keys besides x, y and z are ignored.
            JToken component = vector[name];
            if (component == null)
            {
                throw new FormatException("vector without " + name);
            }
            return component;
        }

        private static void Expect(JToken token, JTokenType type)
        {
            if (token.Type != type)
            {
                throw new FormatException(string.Format("expected {0}, found {1}", type, token.Type));
            }
        }
    }
}

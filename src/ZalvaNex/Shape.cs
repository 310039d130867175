/*
 * A Shape row exposes one list column of 2D offsets, converted to Unity vectors.
 */
using System.Collections.Generic;
using System.Linq;
using GameDBLibrary;

using TypeHelpers = GameDBHelpers.TypeHelpers;

using UnityEngine;

namespace ZalvaNex
{
	public class Shape : RowBase
	{
		private GameDB m_gameDB;


		public Shape(string key, GameDB gameDB)
		: base(key)
		{
			m_gameDB = gameDB;
		}

		/// <summary>
		/// Fully qualified because both imported namespaces define Vector2. Each element is cast to
		/// GameDBLibrary.Vector2 and converted by TypeHelpers.ToUnityVector.
		/// </summary>
		public List<UnityEngine.Vector2> offsetsVal
		{ get { return (GetValue(ShapeSchema.Fieldoffsets) as List<object>).Select(objVal => TypeHelpers.ToUnityVector((GameDBLibrary.Vector2)objVal)).ToList(); } }
	}

}

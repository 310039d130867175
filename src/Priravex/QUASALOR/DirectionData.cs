/*
 * Holds a named direction as both a vector and an angle. Clone copies these values and turns a
 * null id into an empty string, and getItemIds returns the editor's direction list.
 */
using Priravex.Common.Data;
using System;
using UnityEngine;
using Priravex.QUASALOR.Editor;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class DirectionData : ICloneable, IEnumeration
	{
		public string id;
		public Vector2 direction;
		public float directionAngle;

		public DirectionData()
		{
			id = string.Empty;
			direction = Vector2.zero;
			directionAngle = 0f;
		}

		public object Clone()
		{
			return new DirectionData()
			{
				id = !string.IsNullOrEmpty(id) ? (string)id.Clone() : string.Empty,
				direction = direction,
				directionAngle = directionAngle
			};
		}

		public virtual string[] getItemIds()
		{
			return EditorHelper.getDirections();
		}
	}
}

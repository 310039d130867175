/*
 * Describes a shape as an id plus a list of 2D offsets. Clone copies the offsets into the clone's
 * own list, and getItemIds returns the editor's shape ids.
 */
using Priravex.Common.Data;
using Priravex.Common.Editor;
using System;
using System.Collections.Generic;
using UnityEngine;
using Priravex.QUASALOR.Editor;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class ShapeData : ICloneable, IEnumeration
	{
		public string id;
		public List<Vector2> offsets;

		public ShapeData()
		{
			id = string.Empty;
			offsets = new List<Vector2>();
		}

		public object Clone()
		{
			var clone = new ShapeData();

			clone.id = (string)id.Clone();

			if (offsets != null && offsets.Count > 0)
			{
				clone.offsets.AddRange(offsets);
			}

			return clone;
		}

		public virtual string[] getItemIds()
		{
			return EditorHelper.getShapeIds();
		}
	}
}

/*
 * Holds eight boolean match flags for a tile; by default only isMatchedBySource and
 * isMatchedByColor are true. Clone returns a new instance with all eight flags copied.
 */
using Priravex.Common.Data;
using Priravex.Common.Editor;
using System;
using UnityEngine;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class TileMatchConfigData : ICloneable
	{
		public bool isMatchedBySource;
		public bool isMatchedByAny;
		public bool isMatchedByNone;
		public bool isMatchedByColor;
		public bool isMatchedByType;
		public bool isMatchedByTypeAndColor;
		public bool isMatchedByNeighbours;
		public bool isMatchFinderBlocker;

		public TileMatchConfigData()
		{
			isMatchedBySource = true;
			isMatchedByAny = false;
			isMatchedByNone = false;
			isMatchedByColor = true;
			isMatchedByType = false;
			isMatchedByNeighbours = false;
			isMatchedByTypeAndColor = false;
			isMatchFinderBlocker = false;
		}

		public object Clone()
		{
			// The name data is just this under another name; the initializer reads each flag from
			// it into the new object.
			var data = this;

			var clone = new TileMatchConfigData()
			{
				isMatchedBySource = data.isMatchedBySource,

				isMatchedByAny = data.isMatchedByAny,
				isMatchedByNone = data.isMatchedByNone,

				isMatchedByColor = data.isMatchedByColor,

				isMatchedByType = data.isMatchedByType,

				isMatchedByNeighbours = data.isMatchedByNeighbours,

				isMatchedByTypeAndColor = data.isMatchedByTypeAndColor,

				isMatchFinderBlocker = data.isMatchFinderBlocker,
			};

			return clone;
		}
	}
}

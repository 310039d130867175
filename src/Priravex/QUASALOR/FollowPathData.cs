/*
 * Holds a list of points and a target entity. Clone copies the points into a new list, maps an
 * empty list to null, and keeps a reference to the same target entity.
 */
using Priravex.Common;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Priravex.QUASALOR
{
	[Serializable]
	public class FollowPathData : ICloneable
	{
		public List<Vector3> path;
		public GameEntity targetCell;

		public FollowPathData()
		{
			path = null;
			targetCell = null;
		}

		public object Clone()
		{
			return new FollowPathData()
			{
				path = path != null && path.Count > 0 ? new List<Vector3>(path) : null,
				targetCell = targetCell
			};
		}
	}
}

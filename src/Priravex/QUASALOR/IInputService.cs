/*
 * Input contract with an Enabled flag, tap and drag handlers, and a screen-to-world conversion
 * filtered by layers.
 */
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IInputService
	{
		bool Enabled { get; set; }
		void OnTap();
		void OnDrag();
		Vector3 GetWorldPosition(Vector3 screenposition, int layers);
	}
}

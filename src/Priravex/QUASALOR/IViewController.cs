/*
 * Contract for a scene view bound to an Entitas entity. It covers transform and layer properties,
 * initialization, linking and unlinking, parenting, look-at, destruction, and access to the view's
 * game items and stage.
 */
using Entitas;
using UnityEngine;

namespace Priravex.QUASALOR
{
	public interface IViewController
	{
		Vector3 Position { get; set; }
		Vector3 LocalPosition { get; set; }
		Vector3 Scale { get; set; }
		Vector3 Rotation { get; set; }
		int Layer { get; set; }
		bool Active { get; set; }
		IEntity Entity { get; set; }
		bool IsInitialized { get; set; }
		void InitializeView(Contexts contexts, IEntity Entity);
		void DestroyView();
		void Link(IEntity Entity);
		void Unlink();
		void ChangeLayer(string layer);
		void SetViewParent(IViewController parent);
		void LookAtView(Vector3 point);
		/// <summary>
		/// Returns Priravex.BSM.GameItem, so this QUASALOR contract depends on the BSM namespace.
		/// </summary>
		Priravex.BSM.GameItem[] GetGameItems();
		GameStage GetGameStage();
		void DeleteInnerComponents();
		/// <summary>
		/// Unlike DestroyView, this call takes a float delay.
		/// </summary>
		void DelayedDestroy(float delay);
	}
}

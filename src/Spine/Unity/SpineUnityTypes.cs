/*
 * Spine Unity component contracts that expose animation state, skeletons, data assets and
 * renderers, plus mesh generation buffers and bone update callbacks.
 */
namespace Spine.Unity
{
	public interface IAnimationStateComponent
	{
		AnimationState AnimationState { get; }
	}

	public interface IHasSkeletonComponent
	{
		ISkeletonComponent SkeletonComponent { get; }
	}

	public interface IHasSkeletonDataAsset
	{
		SkeletonDataAsset SkeletonDataAsset { get; }
	}

	public interface IHasSkeletonRenderer
	{
		SkeletonRenderer SkeletonRenderer { get; }
	}

	public interface ISkeletonAnimation
	{
		/// <summary>
		/// Handlers of all three events receive an ISkeletonAnimation argument.
		/// </summary>
		event UpdateBonesDelegate UpdateLocal;
		event UpdateBonesDelegate UpdateWorld;
		event UpdateBonesDelegate UpdateComplete;
		Skeleton Skeleton { get; }
	}

	public interface ISkeletonComponent
	{
		SkeletonDataAsset SkeletonDataAsset { get; }
		Skeleton Skeleton { get; }
	}

	/// <summary>
	/// Copying this struct copies the array references, so every copy shares the same vertex, UV
	/// and color buffers.
	/// </summary>
	public struct MeshGeneratorBuffers
	{
		public int vertexCount;
		public UnityEngine.Vector3[] vertexBuffer;
		public UnityEngine.Vector2[] uvBuffer;
		public UnityEngine.Color32[] colorBuffer;
		public MeshGenerator meshGenerator;
	}

	public delegate void MeshGeneratorDelegate(MeshGeneratorBuffers buffers);

	public delegate void UpdateBonesDelegate(ISkeletonAnimation animated);
}

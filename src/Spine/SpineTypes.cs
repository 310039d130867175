/*
 * Core Spine runtime contracts and enums for attachment creation, attachment and timeline kinds,
 * blend and texture settings, path settings, updatable constraints, and timelines applied to a
 * skeleton.
 */
using System;

namespace Spine
{
	public interface AttachmentLoader
	{
		RegionAttachment NewRegionAttachment(Skin skin, string name, string path);
		MeshAttachment NewMeshAttachment(Skin skin, string name, string path);
		BoundingBoxAttachment NewBoundingBoxAttachment(Skin skin, string name);
		PathAttachment NewPathAttachment(Skin skin, string name);
		PointAttachment NewPointAttachment(Skin skin, string name);
		ClippingAttachment NewClippingAttachment(Skin skin, string name);
	}

	public enum AttachmentType
	{
		Region,
		Boundingbox,
		Mesh,
		Linkedmesh,
		Path,
		Point,
		Clipping
	}

	public enum BlendMode
	{
		Normal,
		Additive,
		Multiply,
		Screen
	}

	public enum Format
	{
		Alpha,
		Intensity,
		LuminanceAlpha,
		RGB565,
		RGBA4444,
		RGB888,
		RGBA8888
	}

	public interface IUpdatable
	{
		void Update();
	}

	/// <summary>
	/// Order gives each constraint a sortable rank alongside its Update call.
	/// </summary>
	public interface IConstraint : IUpdatable
	{
		int Order { get; }
	}

	public interface IHasRendererObject
	{
		object RendererObject { get; }
	}

	public enum MixDirection
	{
		In,
		Out
	}

	public enum MixPose
	{
		Setup,
		Current,
		CurrentLayered
	}

	public enum PositionMode
	{
		Fixed,
		Percent
	}

	public enum RotateMode
	{
		Tangent,
		Chain,
		ChainScale
	}

	public enum SpacingMode
	{
		Length,
		Fixed,
		Percent
	}

	public enum TextureFilter
	{
		Nearest,
		Linear,
		MipMap,
		MipMapNearestNearest,
		MipMapLinearNearest,
		MipMapNearestLinear,
		MipMapLinearLinear
	}

	public interface TextureLoader
	{
		void Load(AtlasPage page, string path);
		void Unload(object texture);
	}

	public enum TextureWrap
	{
		MirroredRepeat,
		ClampToEdge,
		Repeat
	}

	public interface Timeline
	{
		/// <summary>
		/// Applies the timeline's keyed values between lastTime and time to the skeleton, adds any
		/// fired events to events, and blends by alpha. pose and direction select the base being
		/// mixed from and whether the mix is in or out.
		/// </summary>
		void Apply(Skeleton skeleton, float lastTime, float time, ExposedList<Event> events, float alpha, MixPose pose, MixDirection direction);
		int PropertyId { get; }
	}

	internal enum TimelineType
	{
		Rotate,
		Translate,
		Scale,
		Shear,
		Attachment,
		Color,
		Deform,
		Event,
		DrawOrder,
		IkConstraint,
		TransformConstraint,
		PathConstraintPosition,
		PathConstraintSpacing,
		PathConstraintMix,
		TwoColor
	}

	/// <summary>
	/// Because Normal is zero, HasFlag(Normal) is true for every value, so test for Normal with ==.
	/// OnlyTranslation (7) holds the NoRotationOrReflection (1) and NoScale (2) bits plus 4, and
	/// NoScaleOrReflection (6) is NoScale plus 4, so HasFlag(NoScale) is true for both.
	/// </summary>
	[Flags]
	public enum TransformMode
	{
		Normal = 0,
		OnlyTranslation = 7,
		NoRotationOrReflection = 1,
		NoScale = 2,
		NoScaleOrReflection = 6
	}
}

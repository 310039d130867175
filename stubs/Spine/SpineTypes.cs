// Stand-in for the Spine runtime (namespace Spine): plain types that the game's Spine fragment names, no members.
namespace Spine
{
    public class AnimationState { }
    public class AtlasPage { }
    public class BoundingBoxAttachment { }
    public class ClippingAttachment { }
    public class Event { }
    public class ExposedList<T> { }
    public class MeshAttachment { }
    public class PathAttachment { }
    public class PointAttachment { }
    public class RegionAttachment { }
    public class Skeleton { }
    public class Skin { }
}

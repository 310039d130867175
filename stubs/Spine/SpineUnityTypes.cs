// Stand-in for the Spine Unity runtime (namespace Spine.Unity): plain types that the game's Spine fragment names, no members.
namespace Spine.Unity
{
    public class MeshGenerator { }
    public class SkeletonDataAsset { }
    public class SkeletonRenderer { }
}

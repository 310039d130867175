/*
 * Callback type that receives a Spine Event, for use by the playables code.
 */
namespace Spine.Unity.Playables
{
	public delegate void SpineEventDelegate(Event e);
}

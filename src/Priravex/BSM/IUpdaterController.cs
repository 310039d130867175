/*
 * Contract that is initialized with VersionUpdaterData.UpdaterData and offers upgrade, downgrade
 * and set-version calls, each taking an optional PlayerData that defaults to null.
 */
namespace Priravex.BSM
{
	public interface IUpdaterController
	{
		void Init(VersionUpdaterData.UpdaterData data);
		void Upgrade(PlayerData pData = null);
		void Downgrade(PlayerData pData = null);
		void SetVersion(PlayerData pData = null);
	}
}

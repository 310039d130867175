/*
 * Contract that looks up PowerUpData and RechargablePowerUpData by string id.
 */
namespace Priravex.QUASALOR
{
	public interface IPowerUpService
	{
		PowerUpData GetPowerUpData(string id);
		RechargablePowerUpData GetRechargablePowerUpData(string id);
	}
}

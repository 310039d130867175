namespace Priravex.QUASALOR
{
	/// <summary>
	/// Camera kinds; named by the CameraConfig rows (CameraConfigDefault).
	/// </summary>
	public enum CameraType
	{
		Default
	}
}

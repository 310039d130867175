/*
 * A callback type for language changes, an internal contract for loading Unity assets per
 * language, and the kinds of localized object.
 */
namespace SmartLocalization
{
	public delegate void ChangeLanguageEventHandler(LanguageManager thisLanguageManager);

	internal interface ILocalizedAssetLoader
	{
		T LoadAsset<T>(string assetKey, string languageCode) where T : UnityEngine.Object;
	}

	public enum LocalizedObjectType
	{
		STRING,
		GAME_OBJECT,
		AUDIO,
		TEXTURE,
		TEXT_ASSET,
		FONT,
		INVALID
	}
}

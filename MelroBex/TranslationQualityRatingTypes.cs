namespace MelroBex
{
	/// <summary>
	/// Rating types of the translation service; a flag rating is an on/off mark on one translation.
	/// </summary>
	public enum TRANSLATION_QUALITY_RATING_TYPE_IDS
	{
		FLAG_RATING = 1
	}

	/// <summary>
	/// Rating points of a flag rating.
	/// </summary>
	public enum TRANSLATION_QUALITY_RATING_APPROVED
	{
		FLAG_OFF = 0,
		FLAG_ON = 1
	}
}

namespace ChartboostSDK
{
	
	//Use This Enum to set what your Max Level is or what your level type is.
	public enum CBLevelType
	{			
		/// <summary>
		/// Values are explicit, so reordering members keeps each integer, but changing a number
		/// changes what callers pass.
		/// </summary>
		HIGHEST_LEVEL_REACHED = 1,
		CURRENT_AREA = 2,
		CHARACTER_LEVEL = 3,
		OTHER_SEQUENTIAL = 4,
		OTHER_NONSEQUENTIAL = 5			
	}

	//Use This Enum to set what error caused a backgounded app
	public enum CBClickError
	{
		UriInvalid = 0,
		UriUnrecognized = 1,
		AgeGateFailure = 2,
		Internal = 3
	}
	
	
	//Use this enum to set what your behavior for the status bar is.
	public enum CBStatusBarBehavior
	{
		Ignore = 0,
		RespectButtons = 1,
		Respect = 2
	}
		
} // ChartboostSDK

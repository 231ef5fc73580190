// Plain stand-in of the AppLovin ad SDK: it prints a line where the SDK would start and where an interstitial
// would show.
using System;

public static class AppLovin
{
	public static void InitializeSdk()
	{
		Console.WriteLine("AppLovin SDK initialized");
	}

	public static void ShowInterstitial()
	{
		Console.WriteLine("AppLovin interstitial");
	}
}

// Stand-in for the AdMob ad plug-in (no ads are served: each call writes a line to the engine's
// log) and for the Joystick touch control, of which the scripts hold only references.
using System;

public enum AdMobBanner { SmartBanner, Top }

public enum AdMobLocation { TopCenter, Custom }

public static class AdMob
{
	public static void createBanner(string phoneUnitId, string tabletUnitId, AdMobBanner type, AdMobLocation location)
	{
		Console.Error.WriteLine("AdMob.createBanner " + type + " " + location);
	}

	public static void destroyBanner()
	{
		Console.Error.WriteLine("AdMob.destroyBanner");
	}
}

public class Joystick : UnityEngine.MonoBehaviour {}

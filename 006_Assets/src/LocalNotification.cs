/*
 * Static wrapper over an Android Java plugin class: GetJavaClass creates the class handle, and
 * each other method takes that handle and calls one of its static methods to schedule, clear or
 * enable local notifications. Both shorter SendNotificationWithDelay overloads fill in a white
 * background, sound, vibration, lights and the default channel.
 */
using System;
using UnityEngine;

internal class LocalNotification
{
	private static string fullClassName = "com.dravotix.unitynotificationplugin.UnityNotificationPlugin";
	private static string mainActivityClassName = "com.unity3d.player.UnityPlayerActivity";

	private static string bundleIdentifier
	{
		get { return Application.identifier; }
	}

	public static AndroidJavaClass GetJavaClass()
	{
		var javaClass = new AndroidJavaClass(fullClassName);
		if (javaClass == null)
		{
			Debug.LogError("Can't create java class", null);
			return null;
		}
		return javaClass;
	}

	public static void SendNotificationWithDelay(AndroidJavaClass ajc, int id, TimeSpan delay, string title, string message)
	{
		// The delay is converted to whole milliseconds, so 1.5 seconds becomes 1500.
		SendNotificationWithDelay(ajc, id, (long)delay.TotalMilliseconds, title, message, Color.white, true, true, true, "default");
	}

	public static void SendNotificationWithDelay(AndroidJavaClass ajc, int id, long delay, string title, string message)
	{
		SendNotificationWithDelay(ajc, id, delay, title, message, Color.white, true, true, true, "default");
	}

	public static void SendNotificationWithDelay(AndroidJavaClass ajc, int id, long delay, string title, string message, Color32 bgColor, bool sound = true, bool vibrate = true, bool lights = true, string channel = "default")
	{
		Log("SendNotificationWithDelay");
		// Booleans are passed as 1 or 0, the message is passed twice, and the colour is packed as
		// r*65536+g*256+b, so (255,128,0) gives 16744448; alpha is dropped.
		ajc.CallStatic("SetNotification", id, delay, title, message, message, sound ? 1 : 0, vibrate ? 1 : 0, lights ? 1 : 0, bgColor.r * 65536 + bgColor.g * 256 + bgColor.b, bundleIdentifier, channel);
	}

	public static void CancelAllNotifications(AndroidJavaClass pluginClass)
	{
		// A null handle makes the call a no-op.
		if (pluginClass != null)
		{
			pluginClass.CallStatic("ClearShowingNotifications");
		}
	}

	public static void SetNotificationsEnabled(AndroidJavaClass pluginClass, bool isEnabled)
	{
		if (pluginClass != null)
		{
			pluginClass.CallStatic("SetNotificationState", isEnabled ? 1 : 0);
		}
	}

	private static void Log(string message)
	{
		// Prefixes the message and colours it yellow with a rich-text tag.
		UnityEngine.Debug.Log(string.Format("[LOCAL NOTIFICATIONS] <color=yellow>{0}</color>", message));
	}
}

// Plain stand-in for the RateMe plug-in's native dialog: it prints the dialog and takes the next input line as the caption tapped.
using System;
using UnityEngine;

public static class RateMeListener
{
	public static event Action OnRateClickedEvent;
	public static event Action OnRemindMeClickedEvent;
	public static event Action OnCancelClickedEvent;

	internal static void Clicked (int button) {
		var clicked = new[] { OnRateClickedEvent, OnRemindMeClickedEvent, OnCancelClickedEvent }[button];
		if (clicked != null) clicked();
	}
}

public static class RateMe
{
	static TimeSpan remindMeDelay;
	static DateTime hiddenUntil = DateTime.MinValue;
	static bool never;

	public static void setRemindMeDelay (TimeSpan delay) {
		remindMeDelay = delay;
	}

	public static void askToRate (string appId, string title, string message, string rate, string remindMe, string cancel) {
		if (never || DateTime.Now < hiddenUntil) return;
		Console.WriteLine("dialog " + title + " - " + message + " [" + rate + "] [" + remindMe + "] [" + cancel + "]");
		int button = Array.IndexOf(new[] { rate, remindMe, cancel }, Console.ReadLine());
		if (button == 0) Application.OpenURL("http://play.google.com/store/apps/details?id=" + appId);
		if (button == 1) hiddenUntil = DateTime.Now + remindMeDelay;
		if (button == 2) never = true;
		if (button >= 0) RateMeListener.Clicked(button);
	}
}

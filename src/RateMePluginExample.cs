/*
 * Example component that subscribes logging handlers to the static RateMeListener events in Start
 * and removes them in OnDestroy. It sets the remind-me delay once, then draws a button whose click
 * calls RateMe.askToRate with the app id and dialog texts.
 */
using UnityEngine;

public class RateMePluginExample : MonoBehaviour
{
    private static string APP_ID = "YOUR_APP_ID";
    
	private void Start()
	{
		// Handlers are removed in OnDestroy.
		RateMeListener.OnRateClickedEvent += OnRateClicked;
        RateMeListener.OnRemindMeClickedEvent += OnRemindMeClicked;
        RateMeListener.OnCancelClickedEvent += OnCancelClicked;
		RateMe.setRemindMeDelay(new System.TimeSpan(0,0,0,30));// Remind me later in 30 seconds
	}

	/// <summary>
	/// The events are static, so a handler left attached would keep this destroyed object
	/// referenced.
	/// </summary>
	private void OnDestroy()
	{
		RateMeListener.OnRateClickedEvent -= OnRateClicked;
		RateMeListener.OnRemindMeClickedEvent -= OnRemindMeClicked;
		RateMeListener.OnCancelClickedEvent -= OnCancelClicked;
	}
	
    private void OnGUI()
    {
        if (GUI.Button(new Rect(10,10,200,200), "Ask the user to rate"))
        {
            // Arguments are the app id, the dialog title and message, then three button labels.
            RateMe.askToRate(APP_ID, "Rate this app!", "If you enjoy it, rate it!", "Rate", "Remind Me Later", "Don't ask again");
        }
    }

	private void OnRateClicked()
	{
		Debug.Log("RateMePluginExample - Rate button clicked");
	}

	private void OnRemindMeClicked()
	{
		Debug.Log("RateMePluginExample - RemindMe button clicked");
	}

	private void OnCancelClicked()
	{
		Debug.Log("RateMePluginExample - Cancel button clicked");
	}
}

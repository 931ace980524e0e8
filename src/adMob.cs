/*
 * Survives scene loads and checks the loaded scene name every frame, moving the AdMobPlugin banner
 * to a set position for each scene. One flag per scene lets Reconfigure run only once per visit.
 * Entering one scene resets the other scenes' flags, so a later return repositions the banner
 * again.
 */
using UnityEngine;

public class adMob : MonoBehaviour {
	
	AdMobPlugin amp;
	bool isFootballSeted = true;
	bool isFootballMatchSeted = true;
	bool isEndScreenSeted = true;

	void Awake(){
		DontDestroyOnLoad( transform.gameObject );
		amp = gameObject.GetComponent<AdMobPlugin>();
	}
	
	void Update(){
	
		if( Application.loadedLevelName == "Football" && isFootballSeted )
		{
			amp.verticalPosition = AdVerticalPosition.BOTTOM;
			amp.horizontalPosition = AdHorizontalPosition.CENTER_HORIZONTAL;
			amp.Reconfigure();

			// For example, Football then Football_Match then Football reconfigures three times,
			// since the Football_Match branch set isFootballSeted back to true.
			isFootballSeted      = false;
			isFootballMatchSeted = true;
			isEndScreenSeted     = true;
		}
	
		if( Application.loadedLevelName == "Football_Match" && isFootballMatchSeted )
		{
			amp.verticalPosition = AdVerticalPosition.TOP;
			amp.horizontalPosition = AdHorizontalPosition.RIGHT;
			amp.Reconfigure();

			isFootballMatchSeted = false;
			isFootballSeted      = true;
			isEndScreenSeted     = true;
		}

		if( Application.loadedLevelName == "EndScreen" && isEndScreenSeted )
		{
			amp.verticalPosition = AdVerticalPosition.BOTTOM;
			amp.horizontalPosition = AdHorizontalPosition.CENTER_HORIZONTAL;
			amp.Reconfigure();

			isEndScreenSeted     = false;
			isFootballMatchSeted = true;
			isFootballSeted      = true;
		}
		
	}
}

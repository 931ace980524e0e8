// Plain stand-in for the AdMob plug-in: no ad service is reached; it says where the banner now stands.
using UnityEngine;

public class AdMobPlugin : MonoBehaviour
{
	public AdVerticalPosition verticalPosition;
	public AdHorizontalPosition horizontalPosition;

	public void Reconfigure () {
		Debug.Log("banner " + verticalPosition + " " + horizontalPosition);
	}
}

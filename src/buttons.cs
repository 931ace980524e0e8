/*
 * Private handlers that either open an external web page or load the Football_Match or Football
 * scene.
 */
using UnityEngine;

public class buttons : MonoBehaviour {
	
	private void moreGames(){
		Application.OpenURL("http://zenvetro.com/");
	}
	
	private void startGame(){
		Application.LoadLevel("Football_Match");
	}
	
	private void rateMe(){
		Application.OpenURL("http://play.google.com/store/apps/details?id=com.ZenveTro.Football5s3d&hl");
	}
	
	private void back(){
		Application.LoadLevel("Football");
	}
}

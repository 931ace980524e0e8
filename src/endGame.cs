/*
 * Reads both saved scores when the scene starts, shows them in their labels and sets the win or
 * lose message; Escape quits the app.
 */
using UnityEngine;

public class endGame : MonoBehaviour {

	public UILabel mainLabel;
	public UILabel localScoreLabel;
	public UILabel visitingScoreLabel;
	
	private int localScore;
	private int visitingScore;
	
	// Use this for initialization
	void Start () {
		
		// A missing key reads as 0.
		localScore    = PlayerPrefs.GetInt("score_local");
		visitingScore = PlayerPrefs.GetInt("score_visiting");
		
		localScoreLabel.text   = "" + localScore;
		visitingScoreLabel.text = "" + visitingScore;
		
		// A tie counts as a loss, since 2 against 2 fails the strict comparison.
		if(localScore > visitingScore){
			mainLabel.text      = "You Win!";
		}
		else{
			mainLabel.text      = "You Loose";
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown(KeyCode.Escape))
			Application.Quit();
	
	}
}

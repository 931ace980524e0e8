/*
 * Accumulates elapsed time each frame to run a splash sequence: after one second the splash panel
 * fades out and the title fades in, and after two seconds the remaining menu panels fade in.
 * Escape quits the app at any time.
 */
using UnityEngine;

public class splash : MonoBehaviour {
	
	private float timeSplash;
	public UIPanel panel;
	public UIPanel panel2;
	public UIPanel rateme;
	public UIPanel title;
	public UIPanel more;
	public UIPanel controls;
	public UIPanel buttons;
	public UIButton button;
	
	private Vector3 buttonPos;

	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		timeSplash += Time.deltaTime;
		
		if(timeSplash >= 1){
			// Lerp with t = deltaTime * 2 closes a fraction of the remaining gap each frame, about
			// 3% at 60 fps, so alpha eases toward its target without reaching it exactly.
			panel.alpha   = Mathf.Lerp(panel.alpha, 0, Time.deltaTime * 2.0f);
			title.alpha   = Mathf.Lerp(title.alpha, 1, Time.deltaTime * 2.0f);
		}
		else{
			panel.alpha      = 1;
		}
		
		if(timeSplash >2){
			more.alpha         = Mathf.Lerp(more.alpha, 1, Time.deltaTime * 2.0f);
			rateme.alpha       = Mathf.Lerp(rateme.alpha, 1, Time.deltaTime * 2.0f);
			controls.alpha    = Mathf.Lerp(controls.alpha, 1, Time.deltaTime * 2.0f);
			buttons.alpha    = Mathf.Lerp(buttons.alpha, 1, Time.deltaTime * 2.0f);
		}
		
		if (Input.GetKeyDown(KeyCode.Escape))
			Application.Quit();
			
	}
}

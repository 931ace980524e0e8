using UnityEngine;

/// <summary>
/// Spins the ball about its up axis.
/// </summary>
public class ball : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Fixed 0.3 degrees per frame, so spin speed follows frame rate.
		transform.Rotate(Vector3.up, 0.3f);
	
	}
}

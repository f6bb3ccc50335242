using UnityEngine;

public partial class CameraScript : MonoBehaviour {

	public GameObject Player;
	Vector3 offset;

	// Use this for initialization
	void Start () {
		// The camera keeps this offset from the player every frame, so changing it moves the
		// follow distance.
		offset = new Vector3 (-10, 70, -93);
		transform.position = offset;
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 newPosition;
		newPosition = Player.transform.position + offset;
		transform.position = newPosition;
	}

}

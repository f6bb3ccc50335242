/*
 * Turns W, A, S and D key presses and releases into Animator bool parameters each frame, so the
 * animator controller, not this script, picks which movement or turn animation plays.
 */
using UnityEngine;

public partial class Movement : MonoBehaviour {

	/// <summary>
	/// Set once in Start; Update expects an Animator on the same object.
	/// </summary>
	Animator Anim;

	void Start()
	{
		Anim = GetComponent<Animator>(); 
	}

	void Update () {
		// Read before the key checks so that releasing D, A or S goes back to moving forward if W
		// is still held, or to stopping if not.
		bool forward = Input.GetKey (KeyCode.W);
	
		if (Input.GetKeyUp(KeyCode.D))
		{
			Anim.SetBool ("TurnRight", false);
			Anim.SetBool ("StopMovingInfront", !forward);
			Anim.SetBool ("MoveInfront", forward);
		}
		if (Input.GetKeyDown (KeyCode.D)) 
		{
			Anim.SetBool ("StopMovingInfront", false);
			Anim.SetBool ("TurnRight", true);
		}

		if (Input.GetKeyUp (KeyCode.A)) 
		{
			Anim.SetBool("TurnLeft", false);
			Anim.SetBool ("StopMovingInfront", !forward);
			Anim.SetBool ("MoveInfront", forward);
		}
		if (Input.GetKeyDown (KeyCode.A)) 
		{
			Anim.SetBool ("StopMovingInfront", false);
			Anim.SetBool ("TurnLeft", true);
		}

		// Releasing any key sets StopMovingInfront and clears MoveInfront, unless W is still
		// held.
		if (Input.GetKeyUp (KeyCode.W)) 
		{
			Anim.SetBool ("StopMovingInfront", true);
			Anim.SetBool ("MoveInfront", false);
		}
		if (Input.GetKeyDown (KeyCode.W)) 
		{
			Anim.SetBool ("MoveInfront", true);
			Anim.SetBool ("StopMovingInfront", false);
		}

		if (Input.GetKeyUp (KeyCode.S)) 
		{
			Anim.SetBool ("StopMovingInfront", !forward);
			Anim.SetBool ("MoveInfront", forward);
			Anim.SetBool ("Turn", false);
		}
		if (Input.GetKeyDown (KeyCode.S)) 
		{
			Anim.SetBool ("StopMovingInfront", false);
			Anim.SetBool ("Turn", true);
		}
	}
}

// Does the engine's part. A line of input is a frame: +W key down, -W key up, x,y,z the player's position.
using System.Reflection;
using UnityEngine;

GameObject player = new GameObject ();
Animator anim = player.AddComponent<Animator> ();
CameraScript camera = new GameObject ().AddComponent<CameraScript> ();
camera.Player = player;
MonoBehaviour[] scripts = { player.AddComponent<Movement> (), camera };
Call ("Start");
string line;
while ((line = Console.ReadLine ()) != null) {
	Input.history.AddRange (Input.words = line.Split (' '));
	foreach (string word in Input.words.Where (w => w.Contains (','))) {
		float[] p = word.Split (',').Select (float.Parse).ToArray ();
		player.transform.position = new Vector3 (p[0], p[1], p[2]);
	}
	Call ("Update");
	Console.WriteLine (camera.transform.position + string.Concat (anim.flags.Where (f => f.Value).Select (f => " " + f.Key)));
}

void Call (string name) {
	foreach (MonoBehaviour script in scripts)
		script.GetType ().GetMethod (name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (script, null);
}

// The start: does what a scene and the engine would do, and no more.
using UnityEngine;

static class Host {
	internal static void Main() {
		new GameObject("Splash").AddComponent<Splash>();
		new GameObject("Canvas");
		new GameObject("Camera").AddComponent<ScreenShot>();
		var trigger = new GameObject("Trigger").AddComponent<ColliderTrigger>();
		trigger.OnEnter = collider => Debug.Log("Enter " + collider.gameObject.name);
		trigger.OnExit = collider => Debug.Log("Exit " + collider.gameObject.name);
		var other = new GameObject("Other").AddComponent<Collider>();
		// Each call makes a new Gate-tagged object with a fresh Rigidbody, and the test expects
		// force (0,0,5000), gravity on and isReset false both times.
		void SendGate() {
			var gate = new GameObject("Gate") { tag = "Gate" };
			var body = gate.AddComponent<Rigidbody>();
			trigger.OnTriggerEnter(gate.AddComponent<Collider>());
			Debug.Log(body.force + " " + body.useGravity + " " + GateReset.isReset);
		}

		// Frame clears the keys after the updates, so C is down only in the first frame.
		Input.keys.Add(KeyCode.C);
		MonoBehaviour.Frame(0.5f);
		MonoBehaviour.Frame(0.5f);
		trigger.OnTriggerEnter(other);
		trigger.OnTriggerExit(other);
		SendGate();
		MonoBehaviour.Frame(1);
		SendGate();
		// The test expects False here, then True after one more half-second frame.
		MonoBehaviour.Frame(1.5f);
		Debug.Log(GateReset.isReset);
		MonoBehaviour.Frame(0.5f);
		Debug.Log(GateReset.isReset);
	}
}

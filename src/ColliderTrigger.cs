/*
 * Passes trigger enter and exit events to optional delegates, and on touching a Gate-tagged
 * collider pushes it forward, turns on its gravity and clears GateReset.isReset until two seconds
 * pass with no further gate.
 */
using UnityEngine;

public class ColliderTrigger : MonoBehaviour {

	public delegate void OnEnterDelegate(Collider collider);
	public delegate void OnExitDelegate(Collider collider);

	public OnEnterDelegate OnEnter;

	public OnExitDelegate OnExit;

	public void OnTriggerEnter(Collider collider){
		if (OnEnter != null) {
			OnEnter(collider);
		}

		if (collider.gameObject.tag == "Gate") {
			GateReset.isReset = false;
			// Acceleration mode ignores the gate's mass, so every gate gets the same push along
			// this object's forward axis.
			collider.gameObject.GetComponent<Rigidbody>().AddForce(transform.forward * 5000, ForceMode.Acceleration);
			collider.gameObject.GetComponent<Rigidbody>().useGravity = true;
			// Two seconds count from the last gate.
			CancelInvoke("Reset");
			Invoke("Reset", 2);
		}
	}

	public void OnTriggerExit(Collider collider){
		if (OnExit != null) {
			OnExit(collider);
		}
	}

	void Reset () {
		GateReset.isReset = true;
	}
}

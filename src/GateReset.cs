/*
 * Holds one static flag, isReset, shared by all instances, starting true.
 */
using UnityEngine;

public class GateReset : MonoBehaviour {
	public static bool isReset = true;
}

/*
 * Holds one public flag, which the program sets after five simulated seconds.
 */
using UnityEngine;

public class Stg3 : MonoBehaviour {
	public bool bMokumokurenSitirinSet;
}

/*
 * Replays this object's sprite animation again and again, each time after a random 0.1 to 1 second
 * wait, until the stage manager's flag is set.
 */
using UnityEngine;
using System.Collections;

public class MokuMokuRen : MonoBehaviour {
	float fWaitSeconds;
	UISpriteAnimation uisaMokuMokuEye;
	Stg3 gcStg;

	void OnDestroy() {
		uisaMokuMokuEye = null;
		fWaitSeconds = 0;
	}

	void Awake () {
		// Needs an object tagged SceneManager with a Stg3 when Awake runs.
		gcStg = GameObject.FindGameObjectWithTag("SceneManager").GetComponent<Stg3>();
		uisaMokuMokuEye = gameObject.GetComponent<UISpriteAnimation>();
		fWaitSeconds = Random.Range(0.1f,1.0f);

	}
	void Start () {
		StartCoroutine("scMokuMokuRen");
	}

	void Update () {

	}

	IEnumerator scMokuMokuRen() {
		// The flag is read before the wait, so a cycle already waiting still plays once more.
		if(!gcStg.bMokumokurenSitirinSet) {
			yield return new WaitForSeconds(fWaitSeconds);
			uisaMokuMokuEye.enabled = true;
			uisaMokuMokuEye.Play();
			fWaitSeconds = Random.Range(0.1f,1.0f);
			StartCoroutine("scMokuMokuRen");
		}
	}
}

/*
 * Builds two objects, runs five simulated seconds, sets the Stg3 flag, then runs two more.
 */
using UnityEngine;

var stage = new GameObject { tag = "SceneManager" }.AddComponent<Stg3>();
var eye = new GameObject();
eye.AddComponent<UISpriteAnimation>();
eye.AddComponent<MokuMokuRen>();
MonoBehaviour.Run(5);
stage.bMokumokurenSitirinSet = true;
MonoBehaviour.Run(2);

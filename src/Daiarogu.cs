/*
 * On Android, Escape snaps End1 to the local origin with a zero-length DOTween move; PushYes quits
 * the app, and PushNo sends End1 to x 4500.
 */
using UnityEngine;
using DG.Tweening;

public class Daiarogu : MonoBehaviour {

	public RectTransform End1;

	void Update () {

	// Android
		if (Application.platform == RuntimePlatform.Android) {

			// 戻るボタン
			if (Input.GetKeyDown(KeyCode.Escape)) {
				End1.DOLocalMove (new Vector3 (0, 0, 0),0f);
			}
			}

	}

	public void PushYes(){
		Application.Quit ();
	}

	public void PushNo(){
		End1.DOLocalMove(new Vector3(4500,0,0),0f);
	}

}

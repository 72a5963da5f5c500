/*
 * On start, plays or stops EndBGM depending on flag 149 and destroys Cover1 after 6 seconds. Every
 * frame, it mirrors internet loss into NetworkWindow and flag 0. OnTitle asks FadeManager to load
 * "title" and hides both banner views.
 */
using UnityEngine;
using DG.Tweening;

public class MoveEnd : MonoBehaviour {


	public GameObject Cover1;
	public GameObject NetworkWindow;
	public AudioSource EndBGM;


	void Start () {

		if (FlagManager.Instance.flags[149] == true) {
			EndBGM.Stop();
		} else {
			EndBGM.Play();
		}

		Destroy (Cover1, 6f);

	}

	void Update () {

		// This is rewritten every frame, so flag 0 follows current reachability, and any other
		// write to it is replaced on the next frame.
		if (Application.internetReachability == NetworkReachability.NotReachable) {
			NetworkWindow.SetActive (true);
			FlagManager.Instance.flags[0] = true;
		} else {
            NetworkWindow.SetActive (false);
			FlagManager.Instance.flags[0] = false;
		}

	}

	public void OnFollow(){

	}

	public void OnReview(){

	}

	public void GamesApp(){

	}

	public void OnTitle(){

		FadeManager.Instance.LoadLevel ("title", 3f);

		AdmobHeader.bannerView.Hide();
		AdmobFooter.bannerView.Hide();

	}

}

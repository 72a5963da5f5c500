/*
 * Each frame, hides the assigned GameObjects whose shared FlagManager flag has turned true.
 * Nothing here activates them again, so once a flag is set its objects stay inactive as far as
 * this class is concerned.
 */
using UnityEngine;


public class ImageDel : MonoBehaviour {

	public GameObject Kesi1;
	public GameObject Kesi2;
	public GameObject Kesi3;
	public GameObject Kesi4;
	public GameObject Kesi5;
	public GameObject Kesi6;
	public GameObject Kesi7;
	public GameObject Kesi8;
	public GameObject Kesi9;
	public GameObject Kesi10;
	public GameObject Kesi11;



	void Start () {
	
	}

	void Update () {



		// All eight checks run on every Update, so a flag set anywhere hides its objects by the
		// next frame, and repeated SetActive(false) calls change nothing. Flag 110 hides three
		// objects and flag 123 hides two. Each Kesi field must be assigned before its flag becomes
		// true.
		Del1No58();
		Del2No58();
		Del3No58();
		Del4No58();
		Del5No58();
		Del6No58();
		Del7No58();
		Del8No58();

	}

	public void Del1No58(){
		if (FlagManager.Instance.flags [112]) {
			Kesi1.SetActive(false);
		}
	}

     public void Del2No58(){
		if (FlagManager.Instance.flags [110]) {
			Kesi2.SetActive(false);
			Kesi3.SetActive(false);
			Kesi4.SetActive(false);
		}
	 }

	 public void Del3No58(){
		if (FlagManager.Instance.flags [92]) {
			Kesi5.SetActive(false);
			}
		}

	 public void Del4No58(){
		if (FlagManager.Instance.flags [115]) {
			Kesi6.SetActive(false);
		}
	 }

	 public void Del5No58(){
		if (FlagManager.Instance.flags [116]) {
			Kesi7.SetActive(false);
		}
	 }

	 public void Del6No58(){
		if (FlagManager.Instance.flags [119]) {
			Kesi8.SetActive(false);
		}
	 }

	 public void Del7No58(){
		if (FlagManager.Instance.flags [121]) {
			Kesi9.SetActive(false);
		}
	 }

	 public void Del8No58(){
		if (FlagManager.Instance.flags [123]) {
			Kesi10.SetActive(false);
			Kesi11.SetActive(false);
		}
	 }

}

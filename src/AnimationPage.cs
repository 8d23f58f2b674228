/*
 * Picks which text to fetch from the shared integer Connection_point_2. Values 1 to 3 start a
 * delayed request with POS set to that value, 4 requests a separate endpoint with no position, and
 * any other value fetches nothing. Start also leaves the particle animation on and the AR camera
 * off. The page's button turns the camera back on and destroys the page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class AnimationPage : MonoBehaviour {
	
	public GameObject Page;

	public GameObject ARcamera;

	public GameObject Animation;

	public Text AnswerText;

	private int number;

	private string Answer;

	// Use this for initialization
	void Start () {
		// GameObject.Find returns only active objects, so ParticleAnimation must be active when
		// Start runs, or the next line throws.
		Animation = GameObject.Find ("ParticleAnimation");
		Animation.SetActive (false);
		if (belvatec.Connection_Bridge_Index_Int_Function.Connection_point_2 == 1) {
			number = 1;
			StartCoroutine (GetText (number));
		}
		if (belvatec.Connection_Bridge_Index_Int_Function.Connection_point_2 == 2) {
			number = 2;
			StartCoroutine (GetText (number));
		}
		if (belvatec.Connection_Bridge_Index_Int_Function.Connection_point_2 == 3) {
			number = 3;
			StartCoroutine (GetText (number));
		}
		if (belvatec.Connection_Bridge_Index_Int_Function.Connection_point_2 == 4) {
			number = 4;
			StartCoroutine (GetLatestText (number));
		}

		ARcamera = GameObject.Find ("ARCamera");
		// Switched off above and back on here, so it always ends up active.
		Animation.SetActive (true);
		ARcamera.SetActive(false);
	}
	/// <summary>
	/// Waits one second and then starts the request coroutine. For example, i = 2 sends "POS=2".
	/// </summary>
	IEnumerator GetText (int i){
		yield return new WaitForSeconds(1);
		StartCoroutine (belvatec.WWW_connection_Function.WWW_Get_Function_2("http://content.example/Quavator201708/Target.asp", "POS=" + i, "AnimationPageText"));
	}
	/// <summary>
	/// The i argument is not sent with this request.
	/// </summary>
	IEnumerator GetLatestText (int i){
		yield return new WaitForSeconds(1);
		StartCoroutine (belvatec.WWW_connection_Function.WWW_Get_Function_3("http://content.example/Quavator201708/Target4Latest.asp", "AnimationPageText"));
	}
	public void ClickButton(Button button){
		if (button.name == "AnimationPage_Button") {
			ARcamera.SetActive(true);
			belvatec.Destroy_Object_function.Creating_Destroy_Object_function ("AnimationPage_1");
		}
	}
}

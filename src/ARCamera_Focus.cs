/*
 * Sets Vuforia continuous autofocus at Start, then reapplies it every half second while isFocusing
 * is true, keeping the latest call's bool result in the static m_bIsFocus.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vuforia;
public class ARCamera_Focus : MonoBehaviour {

	public bool isFocusing= true;
	public static bool m_bIsFocus;
	// Use this for initialization

	void Start () {
		m_bIsFocus = false;
		CameraDevice.Instance.SetFocusMode (CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO);
		StartCoroutine(setAutoFocus());
	}
	IEnumerator setAutoFocus(){
		while (isFocusing) {
			yield return new WaitForSeconds (0.5f);

			m_bIsFocus = CameraDevice.Instance.SetFocusMode (CameraDevice.FocusMode.FOCUS_MODE_CONTINUOUSAUTO);
		}
	}
}

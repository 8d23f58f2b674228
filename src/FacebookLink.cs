/*
 * Opens URL on mouse-down unless the Connection_point_2 flag is true.
 */
using UnityEngine;

public class FacebookLink : MonoBehaviour{
	public string URL;
	public void OnMouseDown(){
		if (!belvatec.Connection_Bridge_Index_Bool_Function.Connection_point_2) {
			Application.OpenURL (URL);
		}
	}
}

/*
 * Shows a tooltip object when activated and hides it again three seconds later, using a coroutine
 * started by name.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections;

public class AchievementToolTips : MonoBehaviour {

  public GameObject toolTip;

  void Start () {
	  
	}

	public void ToolTipActivate() {
		toolTip.SetActive(true);
		StartCoroutine ("ToolTipTimer");
	}

	public IEnumerator ToolTipTimer() {
		yield return new WaitForSeconds (3.0f);
		toolTip.SetActive (false);
	}
}

/*
 * Clicking the object reloads the current scene after one second; the time scale is set to 1 first
 * because WaitForSeconds counts scaled time.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class RestartOnClick : MonoBehaviour
{
	public RestartOnClick()
	{
	}

	public virtual IEnumerator OnMouseDown()
	{
		Time.timeScale = 1f;
		yield return new WaitForSeconds(1f);
		Application.LoadLevel(Application.loadedLevel);
		yield break;
	}

	public virtual void Main()
	{
	}
}

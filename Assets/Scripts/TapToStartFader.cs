/*
 * Each frame pulses a text's alpha, starts a coroutine that loads scene index 1 after 1.5 seconds
 * when a touch is active, and quits on Escape.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TapToStartFader : MonoBehaviour
{
	public GUIText taptostart;
	
	public TapToStartFader()
	{
	}

	public virtual void Update()
	{
		var color = taptostart.color;
		// Alpha follows sin(3t), ranging from -1 to 1 with a period of about 2.09 seconds.
		color.a = Mathf.Sin(Time.time * 3);
		taptostart.color = color;
		int activeTouches = 0;
		int i = 0;
		Touch[] touches = Input.touches;
		while (i < touches.Length)
		{
			if (touches[i].phase != TouchPhase.Canceled && touches[i].phase != TouchPhase.Ended)
			{
				activeTouches++;
			}
			i++;
		}
		if (activeTouches > 0)
		{
			// This runs on every frame a touch stays down, so a held touch starts one coroutine
			// per frame.
			StartCoroutine(Gecikme());
		}
		if (Input.GetKey(KeyCode.Escape))
		{
			Application.Quit();
		}
	}

	public virtual IEnumerator Gecikme()
	{
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel(1);
		yield break;
	}

	public virtual void Main()
	{
	}
}

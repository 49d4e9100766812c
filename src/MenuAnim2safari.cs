/*
 * Each time the object is enabled, fades its UIPanel in by 0.2 per fixed step, holds it visible
 * for two seconds, then fades it out by 0.1 per step and deactivates the object.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class MenuAnim2safari : MonoBehaviour
{

	UIPanel panel;
	public bool can;
	public bool can2;

	void OnEnable()
	{
		panel = gameObject.GetComponent<UIPanel>();
		panel.alpha = 0;
		can = true;
		can2 = false;
	}

	void FixedUpdate()
	{
		if (can == true)
		{
			if (panel.alpha < 1.0f)
			{
				panel.alpha += 0.2f;
			}
			else
			{
				StartCoroutine("S");
				// Clearing this stops the coroutine from being started again on later steps.
				can = false;
			}
		}
		else if (can2 == true)
		{
			if (panel.alpha > 0.0f)
			{
				panel.alpha -= 0.1f;
			}
			else
				gameObject.SetActive(false);
		}
	}

	IEnumerator S()
	{
		yield return new WaitForSeconds(2.0f);
		can2 = true;
	}
}

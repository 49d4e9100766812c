/*
 * Each time the object is enabled, fades its UIPanel from transparent to opaque by 0.025 per fixed
 * step, then stops.
 */
using UnityEngine;

public class MenuAnimLevels : MonoBehaviour
{

	UIPanel panel;
	public bool can;

	void OnEnable()
	{
		can = true;
		panel = gameObject.GetComponent<UIPanel>();
		panel.alpha = 0;
	}

	void FixedUpdate()
	{
		if (can == true)
		{
			if (panel.alpha < 1.0f)
				panel.alpha += 0.025f;
			else
				can = false;
		}
	}
}

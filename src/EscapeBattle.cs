using UnityEngine;

public class EscapeBattle : MonoBehaviour {
public GameObject bNext;
	// Update is called once per frame
	void Update ()
	{
		// Escape is the phone's Back key; it fires the next button's OnPress.
		if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			bNext.SendMessage("OnPress", true);
		}
	}
}

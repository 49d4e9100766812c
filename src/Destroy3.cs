/*
 * Deactivates this object three seconds after each time it is enabled.
 */
using UnityEngine;
using System.Collections;

public class Destroy3 : MonoBehaviour
{
	void OnEnable()
	{
		StartCoroutine("S");
	}
	
	IEnumerator S ()
	{
		yield return new WaitForSeconds (3); 
		gameObject.SetActive(false);
	}
}

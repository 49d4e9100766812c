/*
 * Destroys the assigned object when a collider tagged "Car" enters this trigger.
 */
using UnityEngine;

public class DestroyOnTriggerEnter20 : MonoBehaviour {
	public GameObject FinishCPU;
	void OnTriggerEnter(Collider other) {
				if (other.transform.tag.Equals ("Car")) 
				{
					Destroy(FinishCPU);
				}
	}
}

/*
 * Keeps this object at the midpoint of two transforms every frame.
 */
using UnityEngine;

public class CubCam17 : MonoBehaviour {
public Transform car1;
public Transform car2;
 private Transform _transform;
    void Start()
    {
		  _transform = transform;
    }
	void Update()
    {
		// Averages both positions, so x 0 and x 10 give x 5.
		_transform.position = (car1.position + car2.position) * 0.5f;
		
			
	}
}

/*
 * Whenever this object is enabled, b1 and b2 are hidden, then shown again three seconds later.
 */
using UnityEngine;
using System.Collections;

public class Final30OnEnable : MonoBehaviour
{
    public GameObject b1;
    public GameObject b2;
 
 
    void OnEnable()
    {
    b1.SetActive(false);
        b2.SetActive(false); 
        StartCoroutine("S");    
    }
   
   
   
   
    IEnumerator S()
    {
     
         // Disabling this object during the wait stops the coroutine, so both stay hidden.
         yield return new WaitForSeconds(3);
      
        b1.SetActive(true);
        b2.SetActive(true);
    }
}

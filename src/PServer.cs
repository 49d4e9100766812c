/*
 * RPC handlers that hide the wait timer and enable gameplay objects.
 */
using UnityEngine;

public class PServer : MonoBehaviour {
	
	public GameObject WaitTimer;
	public GameObject Svetofor;

	public GameObject PanelMove;

	[RPC]
	void DestroyWait () {
		WaitTimer.SetActive(false);
		// Logs an error unless a component on Svetofor defines StartingS.
		Svetofor.SendMessage("StartingS");
	}

	[RPC]
	void CanMove() {
		PanelMove.SetActive(true);
	}

}

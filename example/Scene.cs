// Plays Unity's part: one scene wired as the editor would, run frame by frame with Unity's input.
using System;
using UnityEngine;

// Stands in for the NGUI button behind bNext and the traffic light behind Svetofor.
public class Receiver : MonoBehaviour
{
	public int presses, startings;

	/// <summary>
	/// Only press-down events are counted; a release adds 0.
	/// </summary>
	void OnPress(bool down) => presses += down ? 1 : 0;

	void StartingS() => startings++;
}

public static class Scene
{
	/// <summary>
	/// The new GameObject registers itself in Player.objects, so the frame loop reaches its
	/// components.
	/// </summary>
	static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

	static void Main()
	{
		var car1 = new GameObject { tag = "Car" };
		var car2 = new GameObject();
		// car2 starts 10 units ahead on X. car1 gains 0.2 per frame at the top of the loop, so it
		// draws level at frame 50.
		car2.transform.position.X = 10;
		var camera = Add<CubCam17>();
		camera.car1 = car1.transform;
		camera.car2 = car2.transform;
		var finish = Add<DestroyOnTriggerEnter20>();
		// The marker column reports whether this object is still in Player.objects, which Destroy
		// removes it from.
		var marker = finish.FinishCPU = new GameObject();
		var next = Add<Receiver>();
		Add<EscapeBattle>().bNext = next.gameObject;
		var flame = Add<Destroy3>().gameObject;
		var final = Add<Final30OnEnable>();
		final.b1 = new GameObject();
		final.b2 = new GameObject();
		var safari = Add<UIPanel>();
		safari.gameObject.AddComponent<MenuAnim2safari>();
		var levels = Add<UIPanel>();
		levels.gameObject.AddComponent<MenuAnimLevels>();
		var light = Add<Receiver>();
		var server = Add<PServer>();
		server.WaitTimer = new GameObject();
		server.Svetofor = light.gameObject;
		server.PanelMove = new GameObject();
		// PanelMove starts inactive, so the move column starts false.
		server.PanelMove.SetActive(false);

		Console.WriteLine("time camera safari active levels flame buttons marker presses wait startings move");
		for (int frame = 1; frame <= 300; frame++)
		{
			car1.transform.position.X += 0.2f;
			if (frame == 10)
				Player.key = KeyCode.Escape;
			if (frame == 50)
				finish.gameObject.SendMessage("OnTriggerEnter", car2.AddComponent<Collider>());
			if (frame == 75)
				finish.gameObject.SendMessage("OnTriggerEnter", car1.AddComponent<Collider>());
			if (frame == 100 || frame == 200)
				server.gameObject.SendMessage(frame == 100 ? "DestroyWait" : "CanMove");
			Player.Step();
			// Step has already added 0.02, so the time printed for frame 25 is 0.5.
			if (frame % 25 == 0)
				Console.WriteLine($"{Player.time:0.0} {camera.transform.position.X:0.0} {safari.alpha} {safari.gameObject.activeSelf} "
					+ $"{levels.alpha} {flame.activeSelf} {final.b1.activeSelf && final.b2.activeSelf} {Player.objects.Contains(marker)} "
					+ $"{next.presses} {server.WaitTimer.activeSelf} {light.startings} {server.PanelMove.activeSelf}");
		}
	}
}

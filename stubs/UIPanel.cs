// Stand-in for NGUI's UIPanel: its alpha, kept between 0 and 1.
public class UIPanel : UnityEngine.MonoBehaviour
{
	public float alpha { get; set => field = System.Math.Clamp(value, 0, 1); }
}

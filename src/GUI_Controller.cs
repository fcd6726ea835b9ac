using UnityEngine;

public class GUI_Controller : MonoBehaviour
{
	/// <summary>
	/// Set by Mission_Selection's go button once the briefing is closed.
	/// </summary>
	public static bool pausehide_btn;
}

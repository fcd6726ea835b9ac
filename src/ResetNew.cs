using UnityEngine;

public class ResetNew : MonoBehaviour
{
	/// <summary>
	/// Set by Mission_Selection's go button once the briefing is closed.
	/// </summary>
	public static bool resetbtn_hide;
}

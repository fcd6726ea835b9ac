using UnityEngine;

public class rate : MonoBehaviour
{
	public GUIStyle back;
	public Texture rat;
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	void OnGUI ()
	{
		// No scale matrix is set here, so these rects are in raw screen pixels.
		GUI.DrawTexture(new Rect(0f,0f,1024f,768f),rat);
		if(GUI.Button(new Rect(300,70,150,150),string.Empty,back)){
			Application.LoadLevel("1st");
		}
	}
}

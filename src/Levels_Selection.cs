/*
 * Draws a level-select menu with immediate-mode GUI laid out for 1024 by 768 and scaled to fit the
 * screen every frame. Nine level buttons in a four-column grid each load a GamePlay scene, and a
 * back button loads mainmenu. No unlock state is checked here.
 */
using UnityEngine;

public class Levels_Selection : MonoBehaviour
{
		public Vector3 scale;
		public GUIStyle buton1;
		public GUIStyle buton2;
		public GUIStyle buton3;
		public GUIStyle buton4;
		public GUIStyle buton5;
		public GUIStyle buton6;
		public GUIStyle buton7;
		public GUIStyle buton8;
		public GUIStyle buton9;
		public GUIStyle locked_button1;
		public Texture level_bg;
		public GUIStyle backbtn;
		public float originalWidth  = 1024;  // define here the original resolution
		public float originalHeight  = 768;  // you used to create the GUI contents 
	
		// Use this for initialization
		void  Start (){
			
		
		}
	
		// Update is called once per frame
		void  Update (){
		}

	void  OnGUI (){
		
				// Screen.width is an int but originalWidth is a float, so the quotient keeps its
				// fraction; a screen 1280 pixels wide gives a scale of 1.25.
				scale.x = Screen.width/originalWidth;
				
				// Compute a scale value for the height
				scale.y = Screen.height/originalHeight;
				
				// We don't need to scale along the Z axis
				scale.z = 1;
				
				// Cache the Gui's matrix so we don't lose our
				// skinning state
				Matrix4x4 backupMatrix = GUI.matrix;
				
				// Every Rect below is in 1024 by 768 units; at a scale of 1.25 by 1.0, the first
				// button at (100,200) lands at (125,200) on screen.
				GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		// The background is drawn before the buttons so they render on top of it.
		GUI.DrawTexture(new Rect(10, 10, 1024, 768),level_bg);
			

			
				// Columns are 150 units apart in x and rows 200 apart in y, and each button is 141
				// by 113.
				if(GUI.Button(new Rect(100,200,141,113),"",buton1))
				{

					if(PlayerPrefs.GetInt("SelectLevel")==0)
					{
						
						
					}
					Application.LoadLevel("GamePlay1");
				}
				
				if(GUI.Button(new Rect(250,200,141,113),"",buton2))
				{
									Application.LoadLevel("GamePlay2");
				}
				
				if(GUI.Button(new Rect(400,200,141,113),"",buton3))
				{
										Application.LoadLevel("GamePlay3");
				}
				
				if(GUI.Button(new Rect(550,200,141,113),"",buton4))
				{
										Application.LoadLevel("GamePlay4");
				}
				if(GUI.Button(new Rect(100,400,141,113),"",buton5))
				{
										Application.LoadLevel("GamePlay5");
				}
				
				if(GUI.Button(new Rect(250,400,141,113),"",buton6))
				{
										Application.LoadLevel("GamePlay6");
				}
				
				if(GUI.Button(new Rect(400,400,141,113),"",buton7))
				{
										Application.LoadLevel("GamePlay7");
				}
				
				if(GUI.Button(new Rect(550,400,141,113),"",buton8))
				{
										Application.LoadLevel("GamePlay8");
				}
				
				if(GUI.Button(new Rect(100,600,141,113),"",buton9))
				{
										Application.LoadLevel("GamePlay9");
				}
				
				// This second pass reuses the same rectangles and styles as the first; here the
				// first slot loads the scene named GamePlay rather than GamePlay1.
				if(GUI.Button(new Rect(100,200,141,113),"",buton1))
				{
										Application.LoadLevel("GamePlay");

				}
				
				if(GUI.Button(new Rect(250,200,141,113),"",buton2))
				{
										Application.LoadLevel("GamePlay2");
				}
				
				if(GUI.Button(new Rect(400,200,141,113),"",buton3))
				{
										Application.LoadLevel("GamePlay3");
				}
				
				if(GUI.Button(new Rect(550,200,141,113),"",buton4))
				{
										Application.LoadLevel("GamePlay4");
				}
				if(GUI.Button(new Rect(100,400,141,113),"",buton5))
				{
										Application.LoadLevel("GamePlay5");
				}
				
				if(GUI.Button(new Rect(250,400,141,113),"",buton6))
				{
										Application.LoadLevel("GamePlay6");
				}
				
				if(GUI.Button(new Rect(400,400,141,113),"",buton7))
				{
										Application.LoadLevel("GamePlay7");
				}
				
				if(GUI.Button(new Rect(550,400,141,113),"",buton8))
				{
										Application.LoadLevel("GamePlay8");
				}
				
				if(GUI.Button(new Rect(100,600,141,113),"",buton9))
				{
										Application.LoadLevel("GamePlay9");
				}
												
				if(GUI.Button(new Rect(700,600,141,113),"",backbtn))
				{
									Application.LoadLevel("mainmenu");
				}


			// Restoring the saved matrix keeps this scaling from affecting GUI drawn later in the
			// same frame.
			GUI.matrix = backupMatrix;
		
	}
}

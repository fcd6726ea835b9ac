/*
 * Reveals the ice cream once the player enters this object's trigger. OnTriggerEnter sets the
 * static reachAtPlatform flag, and the next OnGUI call consumes and clears it, so one entry serves
 * once. That call shows the ice cream, zeroes the "StartGame" preference, updates the shared
 * button flags and starts a coroutine that sets Congratulation.dialouge1 four seconds later.
 */
using UnityEngine;
using System.Collections;

public class Serve_Icecream : MonoBehaviour 
{
	public Vector3 scale;
	public GameObject playerscript;
	public static bool reachAtPlatform;
    public GameObject icecream;
    public Transform icereamTransform;
    public static bool buttonpressed;
    public static bool servebtnshow;
    public bool chartbostshow;
    public float originalWidth = 1024.0f;
	public float originalHeight = 768.0f;
    public AudioClip crickersoud;

    void Awake()
    {
    }
    // Use this for initialization
    void Start()
    {
        // Static flags outlive the scene, so they are reset here.
        servebtnshow = false;
        reachAtPlatform = false;      
        icecream.SetActive(false);
        buttonpressed = false;
    }
	
	// Update is called once per frame
	void Update ()
    {
    }

    void OnGUI()
    {
        // Maps the 1024x768 layout to the screen; for example, 2048x1536 gives a scale of 2 on
        // each axis.
        scale.x = Screen.width / originalWidth;
        scale.y = Screen.height / originalHeight;  
        scale.z = 1;
        Matrix4x4 svMat = GUI.matrix;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);       
        
        if (reachAtPlatform)
        {
            PlayerPrefs.SetInt("StartGame", 0);
            reachAtPlatform = false;
            icecream.SetActive(true);
            buttonpressed = true;
            servebtnshow = false;
            StartCoroutine(waitforcongrats_dialouge());
        }
        // Restores the saved matrix so GUI drawn afterwards is not scaled.
        GUI.matrix = svMat;
    }

    void OnTriggerEnter(Collider other)
    {       
        if (other.tag == "Player")
        {
            reachAtPlatform = true;
            Debug.Log("neme" + transform.name);
        }
    }
    

    IEnumerator waitforcongrats_dialouge()
    {
        yield return new WaitForSeconds(4f);
        Congratulation.dialouge1 = true;
    }

    IEnumerator waitfotyello_stop()
    {       
        // Sets the flag now and again after 30 seconds.
        reachAtPlatform = true;
        yield return new WaitForSeconds(30f);

        reachAtPlatform = true;

    }

    IEnumerator waitstop()
    {
        yield return new WaitForSeconds(30f);
    }
}

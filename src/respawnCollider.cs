using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reactivates each of eight level points 25 seconds after it goes inactive. All eight fields must
/// be assigned in the Inspector, since Update reads every one of them each frame.
/// </summary>
public class respawnCollider : MonoBehaviour
{
    public static bool respawncoll = true;

    public GameObject point1;

    public GameObject point2;

    public GameObject point3;

    public GameObject point4;

    public GameObject point5;

    public GameObject point6;

    public GameObject point7;

    public GameObject point8;

    // Points with a respawn already waiting, so each absence starts one coroutine.
    HashSet<GameObject> respawning = new HashSet<GameObject>();



    // Start is called before the first frame update
    void Start()
    {
        // Static fields keep their value across scene loads, so each new instance sets this back
        // to true.
        respawncoll = true;
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(point1.gameObject.activeSelf);

        // activeSelf reads only the point's own flag, so a point hidden just by an inactive parent
        // does not count as gone.
        if (!point1.gameObject.activeSelf && respawning.Add(point1))
        {
            StartCoroutine(waittoload1());
        }
        if (!point2.gameObject.activeSelf && respawning.Add(point2))
        {
            StartCoroutine(waittoload2());
            Debug.Log("second point");
        }
        if (!point3.gameObject.activeSelf && respawning.Add(point3))
        {
            StartCoroutine(waittoload3());
        }
        if (!point4.gameObject.activeSelf && respawning.Add(point4))
        {
            StartCoroutine(waittoload4());
        }
        if (!point5.gameObject.activeSelf && respawning.Add(point5))
        {
            StartCoroutine(waittoload5());
        }
        if (!point6.gameObject.activeSelf && respawning.Add(point6))
        {
            StartCoroutine(waittoload6());
        }
        if (!point7.gameObject.activeSelf && respawning.Add(point7))
        {
            StartCoroutine(waittoload7());
        }
        if (!point8.gameObject.activeSelf && respawning.Add(point8))
        {
            StartCoroutine(waittoload8());
        }
    }

    /// <summary>
    /// WaitForSeconds uses scaled time, so with Time.timeScale at 0 the respawn never arrives. The
    /// coroutine also stops if this component's object is disabled or destroyed first. The same
    /// pattern repeats for points 2 to 8.
    /// </summary>
    IEnumerator waittoload1()
    {
        // yield on a new YieldInstruction that waits for 25 seconds.
        yield return new WaitForSeconds(25);
        point1.gameObject.SetActive(true);
        respawning.Remove(point1);
    }
    IEnumerator waittoload2()
    {
        // yield on a new YieldInstruction that waits for 25 seconds.
        yield return new WaitForSeconds(25);
        point2.gameObject.SetActive(true);
        respawning.Remove(point2);
    }
    IEnumerator waittoload3()
    {
        // yield on a new YieldInstruction that waits for 25 seconds.
        yield return new WaitForSeconds(25);
        point3.gameObject.SetActive(true);
        respawning.Remove(point3);
    }
    IEnumerator waittoload4()
    {
        // yield on a new YieldInstruction that waits for 25 seconds.
        yield return new WaitForSeconds(25);
        point4.gameObject.SetActive(true);
        respawning.Remove(point4);
    }
    IEnumerator waittoload5()
    {
        // yield on a new YieldInstruction that waits for 25 seconds.
        yield return new WaitForSeconds(25);
        point5.gameObject.SetActive(true);
        respawning.Remove(point5);
    }
    IEnumerator waittoload6()
    {
        // yield on a new YieldInstruction that waits for 25 seconds.
        yield return new WaitForSeconds(25);
        point6.gameObject.SetActive(true);
        respawning.Remove(point6);
    }
    IEnumerator waittoload7()
    {
        // yield on a new YieldInstruction that waits for 25 seconds.
        yield return new WaitForSeconds(25);
        point7.gameObject.SetActive(true);
        respawning.Remove(point7);
    }
    IEnumerator waittoload8()
    {
        // yield on a new YieldInstruction that waits for 25 seconds.
        yield return new WaitForSeconds(25);
        point8.gameObject.SetActive(true);
        respawning.Remove(point8);
    }
}

/*
 * Finish-line trigger: when a collider tagged "GunLA" enters, it calls FinishLine by name on
 * CPMain's CheckPointMain.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class Finish : MonoBehaviour
{
    public GameObject CPMain;
    private float enterPoint;
    private float exitPoint;
    public static bool on;
    public GameObject cpTrigger;
    public Finish()
    {
    }

    static Finish()
    {
    }

    public void Start()
    {
        // Start parks the trigger at y 5000, wherever it was placed.
        transform.position = new Vector3(0, 5000, 0);
    }

    public void OnTriggerEnter(Collider other)
    {
        if (other.tag == "GunLA") UnityRuntimeServices.Invoke(CPMain.GetComponent(typeof(CheckPointMain)), "FinishLine", new object[0], typeof(UnityEngine.MonoBehaviour));
    }

    public void Main()
    {
    }
}

/*
 * Destroys its game object timeOut seconds after Awake (1 second by default), optionally detaching
 * its children first so they survive.
 */
using System;
using UnityEngine;

[Serializable]
public class TimedObjectDestructor : MonoBehaviour
{
    public float timeOut;
    public bool detachChildren;

    public void Awake()
    {
        // Invoke finds DestroyNow by its name, so renaming that method silently stops the
        // destruction.
        this.Invoke("DestroyNow", this.timeOut);
    }

    public void DestroyNow()
    {
        if (this.detachChildren)
        {
            base.transform.DetachChildren();
        }
        UnityEngine.Object.DestroyObject(base.gameObject);
    }

    public TimedObjectDestructor()
    {
        this.timeOut = 1f;

    }
}

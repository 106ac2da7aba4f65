/*
 * When a GunLA-tagged collider enters, this object drops 2000 units along its local y axis.
 */
using System;
using UnityEngine;

[Serializable]
public class trigBoost : MonoBehaviour
{
    public GameObject tutHold;

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "GunLA")
        {
            transform.Translate(0, -2000, 0);
        }
    }
}
